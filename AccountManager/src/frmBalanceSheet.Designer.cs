namespace AccountManager
{
    partial class frmBalanceSheet
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBalanceSheet));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_ThisAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Difference_LastAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Debt_LastAmount_USD = new System.Windows.Forms.Label();
            this.lbl_LastAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Assets = new System.Windows.Forms.Label();
            this.lbl_Debt = new System.Windows.Forms.Label();
            this.lbl_Assets_ThisAmount = new System.Windows.Forms.Label();
            this.lbl_ThisAmount = new System.Windows.Forms.Label();
            this.lbl_LastAmount = new System.Windows.Forms.Label();
            this.lbl_Debt_ThisAmount = new System.Windows.Forms.Label();
            this.lbl_Difference = new System.Windows.Forms.Label();
            this.lbl_Difference_ThisAmount = new System.Windows.Forms.Label();
            this.lbl_Assets_LastAmount = new System.Windows.Forms.Label();
            this.lbl_Debt_LastAmount = new System.Windows.Forms.Label();
            this.lbl_Difference_LastAmount = new System.Windows.Forms.Label();
            this.lbl_Assets_LastAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Assets_ThisAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Difference_ThisAmount_USD = new System.Windows.Forms.Label();
            this.lbl_Debt_ThisAmount_USD = new System.Windows.Forms.Label();
            this.panelControlMainTop = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.panelControlMainBottom = new DevExpress.XtraEditors.PanelControl();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pl_Search = new DevExpress.XtraEditors.PanelControl();
            this.ucType41 = new AccountManager.ucType4();
            this.ucDepartment1 = new AccountManager.ucDepartment();
            this.ucDate31 = new AccountManager.ucDate3();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.btnSer = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainTop)).BeginInit();
            this.panelControlMainTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainBottom)).BeginInit();
            this.panelControlMainBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).BeginInit();
            this.pl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbl_ThisAmount_USD, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Difference_LastAmount_USD, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Debt_LastAmount_USD, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_LastAmount_USD, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Assets, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Debt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Assets_ThisAmount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ThisAmount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_LastAmount, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Debt_ThisAmount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Difference, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Difference_ThisAmount, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Assets_LastAmount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Debt_LastAmount, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Difference_LastAmount, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Assets_LastAmount_USD, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Assets_ThisAmount_USD, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Difference_ThisAmount_USD, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Debt_ThisAmount_USD, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbl_ThisAmount_USD
            // 
            this.lbl_ThisAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_ThisAmount_USD, "lbl_ThisAmount_USD");
            this.lbl_ThisAmount_USD.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ThisAmount_USD.Name = "lbl_ThisAmount_USD";
            // 
            // lbl_Difference_LastAmount_USD
            // 
            this.lbl_Difference_LastAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Difference_LastAmount_USD, "lbl_Difference_LastAmount_USD");
            this.lbl_Difference_LastAmount_USD.ForeColor = System.Drawing.Color.Red;
            this.lbl_Difference_LastAmount_USD.Name = "lbl_Difference_LastAmount_USD";
            // 
            // lbl_Debt_LastAmount_USD
            // 
            this.lbl_Debt_LastAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Debt_LastAmount_USD, "lbl_Debt_LastAmount_USD");
            this.lbl_Debt_LastAmount_USD.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Debt_LastAmount_USD.Name = "lbl_Debt_LastAmount_USD";
            // 
            // lbl_LastAmount_USD
            // 
            this.lbl_LastAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_LastAmount_USD, "lbl_LastAmount_USD");
            this.lbl_LastAmount_USD.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LastAmount_USD.Name = "lbl_LastAmount_USD";
            // 
            // lbl_Assets
            // 
            this.lbl_Assets.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Assets, "lbl_Assets");
            this.lbl_Assets.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Assets.Name = "lbl_Assets";
            // 
            // lbl_Debt
            // 
            this.lbl_Debt.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Debt, "lbl_Debt");
            this.lbl_Debt.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Debt.Name = "lbl_Debt";
            // 
            // lbl_Assets_ThisAmount
            // 
            this.lbl_Assets_ThisAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Assets_ThisAmount, "lbl_Assets_ThisAmount");
            this.lbl_Assets_ThisAmount.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Assets_ThisAmount.Name = "lbl_Assets_ThisAmount";
            // 
            // lbl_ThisAmount
            // 
            this.lbl_ThisAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_ThisAmount, "lbl_ThisAmount");
            this.lbl_ThisAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ThisAmount.Name = "lbl_ThisAmount";
            // 
            // lbl_LastAmount
            // 
            this.lbl_LastAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_LastAmount, "lbl_LastAmount");
            this.lbl_LastAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LastAmount.Name = "lbl_LastAmount";
            // 
            // lbl_Debt_ThisAmount
            // 
            this.lbl_Debt_ThisAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Debt_ThisAmount, "lbl_Debt_ThisAmount");
            this.lbl_Debt_ThisAmount.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Debt_ThisAmount.Name = "lbl_Debt_ThisAmount";
            // 
            // lbl_Difference
            // 
            this.lbl_Difference.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Difference, "lbl_Difference");
            this.lbl_Difference.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Difference.Name = "lbl_Difference";
            // 
            // lbl_Difference_ThisAmount
            // 
            this.lbl_Difference_ThisAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Difference_ThisAmount, "lbl_Difference_ThisAmount");
            this.lbl_Difference_ThisAmount.ForeColor = System.Drawing.Color.Red;
            this.lbl_Difference_ThisAmount.Name = "lbl_Difference_ThisAmount";
            // 
            // lbl_Assets_LastAmount
            // 
            this.lbl_Assets_LastAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Assets_LastAmount, "lbl_Assets_LastAmount");
            this.lbl_Assets_LastAmount.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Assets_LastAmount.Name = "lbl_Assets_LastAmount";
            // 
            // lbl_Debt_LastAmount
            // 
            this.lbl_Debt_LastAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Debt_LastAmount, "lbl_Debt_LastAmount");
            this.lbl_Debt_LastAmount.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Debt_LastAmount.Name = "lbl_Debt_LastAmount";
            // 
            // lbl_Difference_LastAmount
            // 
            this.lbl_Difference_LastAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Difference_LastAmount, "lbl_Difference_LastAmount");
            this.lbl_Difference_LastAmount.ForeColor = System.Drawing.Color.Red;
            this.lbl_Difference_LastAmount.Name = "lbl_Difference_LastAmount";
            // 
            // lbl_Assets_LastAmount_USD
            // 
            this.lbl_Assets_LastAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Assets_LastAmount_USD, "lbl_Assets_LastAmount_USD");
            this.lbl_Assets_LastAmount_USD.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Assets_LastAmount_USD.Name = "lbl_Assets_LastAmount_USD";
            // 
            // lbl_Assets_ThisAmount_USD
            // 
            this.lbl_Assets_ThisAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Assets_ThisAmount_USD, "lbl_Assets_ThisAmount_USD");
            this.lbl_Assets_ThisAmount_USD.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Assets_ThisAmount_USD.Name = "lbl_Assets_ThisAmount_USD";
            // 
            // lbl_Difference_ThisAmount_USD
            // 
            this.lbl_Difference_ThisAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Difference_ThisAmount_USD, "lbl_Difference_ThisAmount_USD");
            this.lbl_Difference_ThisAmount_USD.ForeColor = System.Drawing.Color.Red;
            this.lbl_Difference_ThisAmount_USD.Name = "lbl_Difference_ThisAmount_USD";
            // 
            // lbl_Debt_ThisAmount_USD
            // 
            this.lbl_Debt_ThisAmount_USD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_Debt_ThisAmount_USD, "lbl_Debt_ThisAmount_USD");
            this.lbl_Debt_ThisAmount_USD.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Debt_ThisAmount_USD.Name = "lbl_Debt_ThisAmount_USD";
            // 
            // panelControlMainTop
            // 
            this.panelControlMainTop.Controls.Add(this.gridControl);
            resources.ApplyResources(this.panelControlMainTop, "panelControlMainTop");
            this.panelControlMainTop.Name = "panelControlMainTop";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // panelControlMainBottom
            // 
            this.panelControlMainBottom.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelControlMainBottom, "panelControlMainBottom");
            this.panelControlMainBottom.Name = "panelControlMainBottom";
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.panelControlMain);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.pl_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pl_Search
            // 
            this.pl_Search.Controls.Add(this.ucType41);
            this.pl_Search.Controls.Add(this.ucDepartment1);
            this.pl_Search.Controls.Add(this.ucDate31);
            this.pl_Search.Controls.Add(this.ucFCType1);
            this.pl_Search.Controls.Add(this.btnSer);
            resources.ApplyResources(this.pl_Search, "pl_Search");
            this.pl_Search.Name = "pl_Search";
            // 
            // ucType41
            // 
            this.ucType41.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType41.Appearance.Font")));
            this.ucType41.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType41, "ucType41");
            this.ucType41.Name = "ucType41";
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucDate31
            // 
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Name = "ucDate31";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // btnSer
            // 
            this.btnSer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSer.Appearance.Font")));
            this.btnSer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnSer, "btnSer");
            this.btnSer.Name = "btnSer";
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.panelControlMainTop);
            this.panelControlMain.Controls.Add(this.panelControlMainBottom);
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // frmBalanceSheet
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBalanceSheet.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmBalanceSheet";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainTop)).EndInit();
            this.panelControlMainTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainBottom)).EndInit();
            this.panelControlMainBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).EndInit();
            this.pl_Search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_ThisAmount_USD;
        private System.Windows.Forms.Label lbl_Difference_LastAmount_USD;
        private System.Windows.Forms.Label lbl_Debt_LastAmount_USD;
        private System.Windows.Forms.Label lbl_LastAmount_USD;
        private System.Windows.Forms.Label lbl_Assets;
        private System.Windows.Forms.Label lbl_Debt;
        private System.Windows.Forms.Label lbl_Assets_ThisAmount;
        private System.Windows.Forms.Label lbl_ThisAmount;
        private System.Windows.Forms.Label lbl_LastAmount;
        private System.Windows.Forms.Label lbl_Debt_ThisAmount;
        private System.Windows.Forms.Label lbl_Difference;
        private System.Windows.Forms.Label lbl_Difference_ThisAmount;
        private System.Windows.Forms.Label lbl_Assets_LastAmount;
        private System.Windows.Forms.Label lbl_Debt_LastAmount;
        private System.Windows.Forms.Label lbl_Difference_LastAmount;
        private System.Windows.Forms.Label lbl_Assets_LastAmount_USD;
        private System.Windows.Forms.Label lbl_Assets_ThisAmount_USD;
        private System.Windows.Forms.Label lbl_Difference_ThisAmount_USD;
        private System.Windows.Forms.Label lbl_Debt_ThisAmount_USD;
        private DevExpress.XtraEditors.PanelControl panelControlMainTop;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.PanelControl panelControlMainBottom;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ucDate3 ucDate31;
        private ucDepartment ucDepartment1;
        private DevExpress.XtraEditors.PanelControl pl_Search;
        private DevExpress.XtraEditors.SimpleButton btnSer;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private ucFCType ucFCType1;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucType4 ucType41;
        public HideableGroupRowFooters.MyGridControl gridControl;
    }
}
