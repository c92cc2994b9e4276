#pragma warning disable 1591

namespace AccountManager
{
    partial class MultiUpdateChitNo
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiUpdateChitNo));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtab_MultiUpdateVoucher = new DevExpress.XtraTab.XtraTabPage();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.txtReplaceText = new DevExpress.XtraEditors.TextEdit();
            this.txtFindText = new DevExpress.XtraEditors.TextEdit();
            this.buttonMultiChangeNo = new DevExpress.XtraEditors.SimpleButton();
            this.lb_CurrentText = new System.Windows.Forms.Label();
            this.buttonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.lb_ReplaceText = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.xtab_ArrangeVoucherNo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_SearchCondition = new DevExpress.XtraEditors.GroupControl();
            this.cb_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Date = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_ChitType = new System.Windows.Forms.Label();
            this.cb_chitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_Duration = new System.Windows.Forms.Label();
            this.chk_Year2number = new System.Windows.Forms.CheckBox();
            this.chk_Year4number = new System.Windows.Forms.CheckBox();
            this.gc_ReplaceCondition = new DevExpress.XtraEditors.GroupControl();
            this.cb_Number = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_replace4Number = new System.Windows.Forms.CheckBox();
            this.ck_replace2Number = new System.Windows.Forms.CheckBox();
            this.lblNumber_Index = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Replace = new DevExpress.XtraEditors.GroupControl();
            this.myGridControl_replace = new HideableGroupRowFooters.MyGridControl();
            this.myGridView_replace = new HideableGroupRowFooters.MyGridView();
            this.gc_NowStatus = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_now = new HideableGroupRowFooters.MyGridControl();
            this.myGridView_now = new HideableGroupRowFooters.MyGridView();
            this.chk_OrderBy_VatNo = new System.Windows.Forms.CheckBox();
            this.btnAction = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlProgressBar = new DevExpress.XtraEditors.GroupControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtab_MultiUpdateVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.xtab_ArrangeVoucherNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SearchCondition)).BeginInit();
            this.gc_SearchCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_chitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReplaceCondition)).BeginInit();
            this.gc_ReplaceCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Replace)).BeginInit();
            this.gc_Replace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl_replace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView_replace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NowStatus)).BeginInit();
            this.gc_NowStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView_now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProgressBar)).BeginInit();
            this.groupControlProgressBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtab_MultiUpdateVoucher;
            this.xtraTabControl1.Size = new System.Drawing.Size(1070, 693);
            this.xtraTabControl1.TabIndex = 13;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtab_ArrangeVoucherNo,
            this.xtab_MultiUpdateVoucher});
            // 
            // xtab_MultiUpdateVoucher
            // 
            this.xtab_MultiUpdateVoucher.Controls.Add(this.plTop);
            this.xtab_MultiUpdateVoucher.Controls.Add(this.gridControl);
            this.xtab_MultiUpdateVoucher.Name = "xtab_MultiUpdateVoucher";
            this.xtab_MultiUpdateVoucher.Size = new System.Drawing.Size(1064, 665);
            this.xtab_MultiUpdateVoucher.Text = "Multi update voucher";
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.txtReplaceText);
            this.plTop.Controls.Add(this.txtFindText);
            this.plTop.Controls.Add(this.buttonMultiChangeNo);
            this.plTop.Controls.Add(this.lb_CurrentText);
            this.plTop.Controls.Add(this.buttonCheck);
            this.plTop.Controls.Add(this.lb_ReplaceText);
            this.plTop.Location = new System.Drawing.Point(4, 3);
            this.plTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1051, 66);
            this.plTop.TabIndex = 10;
            // 
            // txtReplaceText
            // 
            this.txtReplaceText.Location = new System.Drawing.Point(147, 40);
            this.txtReplaceText.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtReplaceText.Name = "txtReplaceText";
            this.txtReplaceText.Size = new System.Drawing.Size(265, 20);
            this.txtReplaceText.TabIndex = 48;
            // 
            // txtFindText
            // 
            this.txtFindText.Location = new System.Drawing.Point(147, 11);
            this.txtFindText.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFindText.Name = "txtFindText";
            this.txtFindText.Size = new System.Drawing.Size(265, 20);
            this.txtFindText.TabIndex = 47;
            // 
            // buttonMultiChangeNo
            // 
            this.buttonMultiChangeNo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonMultiChangeNo.Appearance.Options.UseFont = true;
            this.buttonMultiChangeNo.Location = new System.Drawing.Point(424, 38);
            this.buttonMultiChangeNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonMultiChangeNo.Name = "buttonMultiChangeNo";
            this.buttonMultiChangeNo.Size = new System.Drawing.Size(185, 24);
            this.buttonMultiChangeNo.TabIndex = 46;
            this.buttonMultiChangeNo.Text = "Replace";
            // 
            // lb_CurrentText
            // 
            this.lb_CurrentText.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_CurrentText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_CurrentText.Location = new System.Drawing.Point(5, 12);
            this.lb_CurrentText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CurrentText.Name = "lb_CurrentText";
            this.lb_CurrentText.Size = new System.Drawing.Size(135, 16);
            this.lb_CurrentText.TabIndex = 45;
            this.lb_CurrentText.Text = "Find what";
            this.lb_CurrentText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonCheck.Appearance.Options.UseFont = true;
            this.buttonCheck.Location = new System.Drawing.Point(424, 9);
            this.buttonCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(185, 24);
            this.buttonCheck.TabIndex = 4;
            this.buttonCheck.Text = "Check";
            // 
            // lb_ReplaceText
            // 
            this.lb_ReplaceText.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_ReplaceText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_ReplaceText.Location = new System.Drawing.Point(5, 42);
            this.lb_ReplaceText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_ReplaceText.Name = "lb_ReplaceText";
            this.lb_ReplaceText.Size = new System.Drawing.Size(135, 16);
            this.lb_ReplaceText.TabIndex = 26;
            this.lb_ReplaceText.Text = "Replace";
            this.lb_ReplaceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(4, 75);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1051, 548);
            this.gridControl.TabIndex = 8;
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
            this.grdView.OptionsFind.AllowFindPanel = false;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // xtab_ArrangeVoucherNo
            // 
            this.xtab_ArrangeVoucherNo.Controls.Add(this.panelControl1);
            this.xtab_ArrangeVoucherNo.Name = "xtab_ArrangeVoucherNo";
            this.xtab_ArrangeVoucherNo.Size = new System.Drawing.Size(1064, 665);
            this.xtab_ArrangeVoucherNo.Text = "Arrange voucher No";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_SearchCondition);
            this.panelControl1.Controls.Add(this.gc_ReplaceCondition);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.gc_Replace);
            this.panelControl1.Controls.Add(this.gc_NowStatus);
            this.panelControl1.Controls.Add(this.chk_OrderBy_VatNo);
            this.panelControl1.Controls.Add(this.btnAction);
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.groupControlProgressBar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 665);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_SearchCondition
            // 
            this.gc_SearchCondition.Controls.Add(this.cb_Date);
            this.gc_SearchCondition.Controls.Add(this.cb_Month);
            this.gc_SearchCondition.Controls.Add(this.lb_ChitType);
            this.gc_SearchCondition.Controls.Add(this.cb_chitType);
            this.gc_SearchCondition.Controls.Add(this.cb_Year);
            this.gc_SearchCondition.Controls.Add(this.lb_Duration);
            this.gc_SearchCondition.Controls.Add(this.chk_Year2number);
            this.gc_SearchCondition.Controls.Add(this.chk_Year4number);
            this.gc_SearchCondition.Location = new System.Drawing.Point(12, 5);
            this.gc_SearchCondition.Name = "gc_SearchCondition";
            this.gc_SearchCondition.Size = new System.Drawing.Size(504, 164);
            this.gc_SearchCondition.TabIndex = 62;
            this.gc_SearchCondition.Text = "Search condition";
            // 
            // cb_Month
            // 
            this.cb_Month.Location = new System.Drawing.Point(262, 63);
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
            this.cb_Month.TabIndex = 47;
            // 
            // cb_Date
            // 
            this.cb_Date.Location = new System.Drawing.Point(382, 63);
            this.cb_Date.Name = "cb_Date";
            this.cb_Date.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Date.Properties.Appearance.Options.UseFont = true;
            this.cb_Date.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Date.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Date.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Date.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Date.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Date.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Date.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Date.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Date.Size = new System.Drawing.Size(79, 20);
            this.cb_Date.TabIndex = 51;
            this.cb_Date.Visible = false;
            // 
            // lb_ChitType
            // 
            this.lb_ChitType.Location = new System.Drawing.Point(22, 29);
            this.lb_ChitType.Name = "lb_ChitType";
            this.lb_ChitType.Size = new System.Drawing.Size(101, 15);
            this.lb_ChitType.TabIndex = 45;
            this.lb_ChitType.Text = "Chit type";
            this.lb_ChitType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_chitType
            // 
            this.cb_chitType.Location = new System.Drawing.Point(142, 26);
            this.cb_chitType.Name = "cb_chitType";
            this.cb_chitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_chitType.Size = new System.Drawing.Size(141, 20);
            this.cb_chitType.TabIndex = 44;
            // 
            // cb_Year
            // 
            this.cb_Year.Location = new System.Drawing.Point(142, 63);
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
            this.cb_Year.TabIndex = 46;
            // 
            // lb_Duration
            // 
            this.lb_Duration.Location = new System.Drawing.Point(22, 66);
            this.lb_Duration.Name = "lb_Duration";
            this.lb_Duration.Size = new System.Drawing.Size(101, 15);
            this.lb_Duration.TabIndex = 48;
            this.lb_Duration.Text = "Date";
            this.lb_Duration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_Year2number
            // 
            this.chk_Year2number.AutoSize = true;
            this.chk_Year2number.Location = new System.Drawing.Point(142, 99);
            this.chk_Year2number.Name = "chk_Year2number";
            this.chk_Year2number.Size = new System.Drawing.Size(152, 18);
            this.chk_Year2number.TabIndex = 49;
            this.chk_Year2number.Text = "Year have 2 number";
            this.chk_Year2number.UseVisualStyleBackColor = true;
            // 
            // chk_Year4number
            // 
            this.chk_Year4number.AutoSize = true;
            this.chk_Year4number.Location = new System.Drawing.Point(142, 132);
            this.chk_Year4number.Name = "chk_Year4number";
            this.chk_Year4number.Size = new System.Drawing.Size(152, 18);
            this.chk_Year4number.TabIndex = 50;
            this.chk_Year4number.Text = "Year have 4 number";
            this.chk_Year4number.UseVisualStyleBackColor = true;
            // 
            // gc_ReplaceCondition
            // 
            this.gc_ReplaceCondition.Controls.Add(this.cb_Number);
            this.gc_ReplaceCondition.Controls.Add(this.ck_replace4Number);
            this.gc_ReplaceCondition.Controls.Add(this.ck_replace2Number);
            this.gc_ReplaceCondition.Controls.Add(this.lblNumber_Index);
            this.gc_ReplaceCondition.Location = new System.Drawing.Point(546, 5);
            this.gc_ReplaceCondition.Name = "gc_ReplaceCondition";
            this.gc_ReplaceCondition.Size = new System.Drawing.Size(504, 164);
            this.gc_ReplaceCondition.TabIndex = 61;
            this.gc_ReplaceCondition.Text = "Replace condition";
            // 
            // cb_Number
            // 
            this.cb_Number.Location = new System.Drawing.Point(398, 29);
            this.cb_Number.Name = "cb_Number";
            this.cb_Number.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.Appearance.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Number.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Number.Size = new System.Drawing.Size(42, 20);
            this.cb_Number.TabIndex = 51;
            // 
            // ck_replace4Number
            // 
            this.ck_replace4Number.AutoSize = true;
            this.ck_replace4Number.Location = new System.Drawing.Point(27, 61);
            this.ck_replace4Number.Name = "ck_replace4Number";
            this.ck_replace4Number.Size = new System.Drawing.Size(152, 18);
            this.ck_replace4Number.TabIndex = 60;
            this.ck_replace4Number.Text = "Year have 4 number";
            this.ck_replace4Number.UseVisualStyleBackColor = true;
            // 
            // ck_replace2Number
            // 
            this.ck_replace2Number.AutoSize = true;
            this.ck_replace2Number.Location = new System.Drawing.Point(27, 28);
            this.ck_replace2Number.Name = "ck_replace2Number";
            this.ck_replace2Number.Size = new System.Drawing.Size(152, 18);
            this.ck_replace2Number.TabIndex = 59;
            this.ck_replace2Number.Text = "Year have 2 number";
            this.ck_replace2Number.UseVisualStyleBackColor = true;
            // 
            // lblNumber_Index
            // 
            this.lblNumber_Index.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNumber_Index.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumber_Index.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumber_Index.Location = new System.Drawing.Point(208, 32);
            this.lblNumber_Index.Name = "lblNumber_Index";
            this.lblNumber_Index.Size = new System.Drawing.Size(171, 14);
            this.lblNumber_Index.TabIndex = 52;
            this.lblNumber_Index.Text = "Number of Index";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(522, 387);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(19, 14);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = ">>";
            // 
            // gc_Replace
            // 
            this.gc_Replace.Controls.Add(this.myGridControl_replace);
            this.gc_Replace.Location = new System.Drawing.Point(546, 206);
            this.gc_Replace.Name = "gc_Replace";
            this.gc_Replace.Size = new System.Drawing.Size(510, 368);
            this.gc_Replace.TabIndex = 57;
            this.gc_Replace.Text = "Replace";
            // 
            // myGridControl_replace
            // 
            this.myGridControl_replace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGridControl_replace.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.myGridControl_replace.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridControl_replace.Location = new System.Drawing.Point(2, 21);
            this.myGridControl_replace.MainView = this.myGridView_replace;
            this.myGridControl_replace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.myGridControl_replace.Name = "myGridControl_replace";
            this.myGridControl_replace.Size = new System.Drawing.Size(506, 345);
            this.myGridControl_replace.TabIndex = 53;
            this.myGridControl_replace.TabStop = false;
            this.myGridControl_replace.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView_replace});
            // 
            // myGridView_replace
            // 
            this.myGridView_replace.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView_replace.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.myGridView_replace.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.myGridView_replace.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.DetailTip.Options.UseFont = true;
            this.myGridView_replace.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.Empty.Options.UseFont = true;
            this.myGridView_replace.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.EvenRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FilterCloseButton.Options.UseFont = true;
            this.myGridView_replace.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FilterPanel.Options.UseFont = true;
            this.myGridView_replace.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FixedLine.Options.UseFont = true;
            this.myGridView_replace.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FocusedCell.Options.UseFont = true;
            this.myGridView_replace.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FocusedRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.FooterPanel.Options.UseFont = true;
            this.myGridView_replace.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.GroupButton.Options.UseFont = true;
            this.myGridView_replace.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.GroupFooter.Options.UseFont = true;
            this.myGridView_replace.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.GroupPanel.Options.UseFont = true;
            this.myGridView_replace.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.GroupRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView_replace.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.HideSelectionRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.HorzLine.Options.UseFont = true;
            this.myGridView_replace.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.OddRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.Preview.Options.UseFont = true;
            this.myGridView_replace.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.Row.Options.UseFont = true;
            this.myGridView_replace.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.RowSeparator.Options.UseFont = true;
            this.myGridView_replace.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.SelectedRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.TopNewRow.Options.UseFont = true;
            this.myGridView_replace.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.VertLine.Options.UseFont = true;
            this.myGridView_replace.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.Appearance.ViewCaption.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.EvenRow.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.GroupRow.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.Lines.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.OddRow.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.Preview.Options.UseFont = true;
            this.myGridView_replace.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_replace.AppearancePrint.Row.Options.UseFont = true;
            this.myGridView_replace.GridControl = this.myGridControl_replace;
            this.myGridView_replace.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.myGridView_replace.Name = "myGridView_replace";
            this.myGridView_replace.OptionsBehavior.Editable = false;
            this.myGridView_replace.OptionsFind.AllowFindPanel = false;
            this.myGridView_replace.OptionsView.ShowGroupPanel = false;
            // 
            // gc_NowStatus
            // 
            this.gc_NowStatus.Controls.Add(this.gridControl_now);
            this.gc_NowStatus.Location = new System.Drawing.Point(6, 206);
            this.gc_NowStatus.Name = "gc_NowStatus";
            this.gc_NowStatus.Size = new System.Drawing.Size(510, 368);
            this.gc_NowStatus.TabIndex = 56;
            this.gc_NowStatus.Text = "Now status";
            // 
            // gridControl_now
            // 
            this.gridControl_now.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_now.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_now.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_now.Location = new System.Drawing.Point(2, 21);
            this.gridControl_now.MainView = this.myGridView_now;
            this.gridControl_now.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_now.Name = "gridControl_now";
            this.gridControl_now.Size = new System.Drawing.Size(506, 345);
            this.gridControl_now.TabIndex = 53;
            this.gridControl_now.TabStop = false;
            this.gridControl_now.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView_now});
            // 
            // myGridView_now
            // 
            this.myGridView_now.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView_now.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.myGridView_now.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.myGridView_now.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.DetailTip.Options.UseFont = true;
            this.myGridView_now.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.Empty.Options.UseFont = true;
            this.myGridView_now.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.EvenRow.Options.UseFont = true;
            this.myGridView_now.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FilterCloseButton.Options.UseFont = true;
            this.myGridView_now.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FilterPanel.Options.UseFont = true;
            this.myGridView_now.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FixedLine.Options.UseFont = true;
            this.myGridView_now.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FocusedCell.Options.UseFont = true;
            this.myGridView_now.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FocusedRow.Options.UseFont = true;
            this.myGridView_now.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.FooterPanel.Options.UseFont = true;
            this.myGridView_now.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.GroupButton.Options.UseFont = true;
            this.myGridView_now.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.GroupFooter.Options.UseFont = true;
            this.myGridView_now.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.GroupPanel.Options.UseFont = true;
            this.myGridView_now.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.GroupRow.Options.UseFont = true;
            this.myGridView_now.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView_now.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.HideSelectionRow.Options.UseFont = true;
            this.myGridView_now.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.HorzLine.Options.UseFont = true;
            this.myGridView_now.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.OddRow.Options.UseFont = true;
            this.myGridView_now.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.Preview.Options.UseFont = true;
            this.myGridView_now.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.Row.Options.UseFont = true;
            this.myGridView_now.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.RowSeparator.Options.UseFont = true;
            this.myGridView_now.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.SelectedRow.Options.UseFont = true;
            this.myGridView_now.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.TopNewRow.Options.UseFont = true;
            this.myGridView_now.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.VertLine.Options.UseFont = true;
            this.myGridView_now.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.Appearance.ViewCaption.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.EvenRow.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.GroupRow.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.Lines.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.OddRow.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.Preview.Options.UseFont = true;
            this.myGridView_now.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView_now.AppearancePrint.Row.Options.UseFont = true;
            this.myGridView_now.GridControl = this.gridControl_now;
            this.myGridView_now.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.myGridView_now.Name = "myGridView_now";
            this.myGridView_now.OptionsBehavior.Editable = false;
            this.myGridView_now.OptionsFind.AllowFindPanel = false;
            this.myGridView_now.OptionsView.ShowGroupPanel = false;
            // 
            // chk_OrderBy_VatNo
            // 
            this.chk_OrderBy_VatNo.AutoSize = true;
            this.chk_OrderBy_VatNo.Location = new System.Drawing.Point(288, 182);
            this.chk_OrderBy_VatNo.Name = "chk_OrderBy_VatNo";
            this.chk_OrderBy_VatNo.Size = new System.Drawing.Size(185, 18);
            this.chk_OrderBy_VatNo.TabIndex = 49;
            this.chk_OrderBy_VatNo.Text = "Sắp xếp theo số hóa đơn";
            this.chk_OrderBy_VatNo.UseVisualStyleBackColor = true;
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(480, 579);
            this.btnAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(100, 25);
            this.btnAction.TabIndex = 55;
            this.btnAction.Text = "Start";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(480, 175);
            this.btnView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 25);
            this.btnView.TabIndex = 54;
            this.btnView.Text = "View";
            // 
            // groupControlProgressBar
            // 
            this.groupControlProgressBar.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControlProgressBar.AppearanceCaption.Options.UseFont = true;
            this.groupControlProgressBar.Controls.Add(this.progressBar1);
            this.groupControlProgressBar.Location = new System.Drawing.Point(4, 608);
            this.groupControlProgressBar.Name = "groupControlProgressBar";
            this.groupControlProgressBar.Size = new System.Drawing.Size(1052, 49);
            this.groupControlProgressBar.TabIndex = 27;
            this.groupControlProgressBar.Text = "Status";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(2, 24);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1048, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // MultiUpdateChitNo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 693);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "MultiUpdateChitNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtab_MultiUpdateVoucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.xtab_ArrangeVoucherNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SearchCondition)).EndInit();
            this.gc_SearchCondition.ResumeLayout(false);
            this.gc_SearchCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_chitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReplaceCondition)).EndInit();
            this.gc_ReplaceCondition.ResumeLayout(false);
            this.gc_ReplaceCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Replace)).EndInit();
            this.gc_Replace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl_replace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView_replace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NowStatus)).EndInit();
            this.gc_NowStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView_now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProgressBar)).EndInit();
            this.groupControlProgressBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Stays true unless something else clears it; nothing in this form resets it.
        /// </summary>
        public bool ProcessFinished = true;
        /// <summary>
        /// CHIT_CD values whose rows are highlighted. On close it is refilled with the keys of the
        /// current selection, so a caller can read it after the form shuts.
        /// </summary>
        public System.Collections.Generic.List<string> listCDNeedYellow = new System.Collections.Generic.List<string>();

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private HideableGroupRowFooters.MyGridView myGridView2;
        /// <summary>
        /// Voucher table passed in by the caller. getData inserts an extra "select all" row at
        /// index 0, so the grid always has one row more than the caller's data.
        /// </summary>
        private System.Data.DataTable dtSelect = new System.Data.DataTable();
        /// <summary>
        /// Pairs of (CHIT_CD, CHIT_NO) that the prefix replace will write. It is rebuilt on every
        /// check-box change and by the Check button.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> listStrSelect = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        /// <summary>
        /// Guard flag for the header-row toggle. It is set to 1 while a single row is being
        /// changed, so the "select all" branch does not run again from inside that change.
        /// </summary>
        private int check = 0;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtab_MultiUpdateVoucher;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.TextEdit txtReplaceText;
        private DevExpress.XtraEditors.TextEdit txtFindText;
        private DevExpress.XtraEditors.SimpleButton buttonMultiChangeNo;
        private System.Windows.Forms.Label lb_CurrentText;
        private DevExpress.XtraEditors.SimpleButton buttonCheck;
        private System.Windows.Forms.Label lb_ReplaceText;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraTab.XtraTabPage xtab_ArrangeVoucherNo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAction;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.GroupControl groupControlProgressBar;
        private HideableGroupRowFooters.MyGridControl gridControl_now;
        private HideableGroupRowFooters.MyGridView myGridView_now;
        private DevExpress.XtraEditors.LabelControl lblNumber_Index;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Number;
        private System.Windows.Forms.CheckBox chk_Year2number;
        private System.Windows.Forms.CheckBox chk_Year4number;
        private System.Windows.Forms.Label lb_Duration;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Month;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Year;
        private DevExpress.XtraEditors.ComboBoxEdit cb_chitType;
        private System.Windows.Forms.Label lb_ChitType;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.GroupControl gc_Replace;
        private HideableGroupRowFooters.MyGridControl myGridControl_replace;
        private HideableGroupRowFooters.MyGridView myGridView_replace;
        private DevExpress.XtraEditors.GroupControl gc_NowStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gc_SearchCondition;
        private DevExpress.XtraEditors.GroupControl gc_ReplaceCondition;
        private System.Windows.Forms.CheckBox ck_replace4Number;
        private System.Windows.Forms.CheckBox ck_replace2Number;
        private System.Windows.Forms.CheckBox chk_OrderBy_VatNo;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Date;
    }
}
#pragma warning restore 1591
