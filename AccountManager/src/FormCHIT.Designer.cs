namespace AccountManager
{
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCHIT));
            plTop = new DevExpress.XtraEditors.PanelControl();
            btnTransferBankAccount = new DevExpress.XtraEditors.SimpleButton();
            btSaveVoucheTemplate = new DevExpress.XtraEditors.SimpleButton();
            buttonMultiChangeNo = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            lookUpEditChitType = new DevExpress.XtraEditors.LookUpEdit();
            buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            btnShare = new DevExpress.XtraEditors.SimpleButton();
            splMain = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            printGridControl = new HideableGroupRowFooters.MyGridControl();
            printGridView = new HideableGroupRowFooters.MyGridView();
            gridControl = new HideableGroupRowFooters.MyGridControl();
            grdView = new HideableGroupRowFooters.MyGridView();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            gridControlDetail = new HideableGroupRowFooters.MyGridControl();
            grdViewDetail = new HideableGroupRowFooters.MyGridView();
            ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(plTop)).BeginInit();
            plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditChitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splMain)).BeginInit();
            splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdViewDetail)).BeginInit();
            SuspendLayout();
            // 
            // plTop
            // 
            plTop.Appearance.Font = (System.Drawing.Font)resources.GetObject("plTop.Appearance.Font");
            plTop.Appearance.Options.UseFont = true;
            plTop.Controls.Add(btnTransferBankAccount);
            plTop.Controls.Add(btSaveVoucheTemplate);
            plTop.Controls.Add(buttonMultiChangeNo);
            plTop.Controls.Add(label1);
            plTop.Controls.Add(lookUpEditChitType);
            plTop.Controls.Add(buttonSearch);
            plTop.Controls.Add(dateTimePickerBegin);
            plTop.Controls.Add(label5);
            plTop.Controls.Add(dateTimePickerEnd);
            plTop.Controls.Add(label3);
            plTop.Controls.Add(btnShare);
            resources.ApplyResources(plTop, "plTop");
            plTop.Name = "plTop";
            // 
            // btnTransferBankAccount
            // 
            resources.ApplyResources(btnTransferBankAccount, "btnTransferBankAccount");
            btnTransferBankAccount.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnTransferBankAccount.Appearance.Font");
            btnTransferBankAccount.Appearance.Options.UseFont = true;
            btnTransferBankAccount.Appearance.Options.UseTextOptions = true;
            btnTransferBankAccount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnTransferBankAccount.Name = "btnTransferBankAccount";
            btnTransferBankAccount.Click += new System.EventHandler(btnTransferBankAccount_Click);
            // 
            // btSaveVoucheTemplate
            // 
            resources.ApplyResources(btSaveVoucheTemplate, "btSaveVoucheTemplate");
            btSaveVoucheTemplate.Appearance.Font = (System.Drawing.Font)resources.GetObject("btSaveVoucheTemplate.Appearance.Font");
            btSaveVoucheTemplate.Appearance.Options.UseFont = true;
            btSaveVoucheTemplate.Appearance.Options.UseTextOptions = true;
            btSaveVoucheTemplate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btSaveVoucheTemplate.Name = "btSaveVoucheTemplate";
            // 
            // buttonMultiChangeNo
            // 
            resources.ApplyResources(buttonMultiChangeNo, "buttonMultiChangeNo");
            buttonMultiChangeNo.Appearance.Font = (System.Drawing.Font)resources.GetObject("buttonMultiChangeNo.Appearance.Font");
            buttonMultiChangeNo.Appearance.Options.UseFont = true;
            buttonMultiChangeNo.Appearance.Options.UseTextOptions = true;
            buttonMultiChangeNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonMultiChangeNo.Name = "buttonMultiChangeNo";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // lookUpEditChitType
            // 
            resources.ApplyResources(lookUpEditChitType, "lookUpEditChitType");
            lookUpEditChitType.Name = "lookUpEditChitType";
            lookUpEditChitType.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.Appearance.Font");
            lookUpEditChitType.Properties.Appearance.Options.UseFont = true;
            lookUpEditChitType.Properties.AppearanceDisabled.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.AppearanceDisabled.Font");
            lookUpEditChitType.Properties.AppearanceDisabled.Options.UseFont = true;
            lookUpEditChitType.Properties.AppearanceDropDown.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDown.Font");
            lookUpEditChitType.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEditChitType.Properties.AppearanceDropDownHeader.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDownHeader.Font");
            lookUpEditChitType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lookUpEditChitType.Properties.AppearanceFocused.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.AppearanceFocused.Font");
            lookUpEditChitType.Properties.AppearanceFocused.Options.UseFont = true;
            lookUpEditChitType.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lookUpEditChitType.Properties.AppearanceReadOnly.Font");
            lookUpEditChitType.Properties.AppearanceReadOnly.Options.UseFont = true;
            lookUpEditChitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // 
            // buttonSearch
            // 
            buttonSearch.Appearance.Font = (System.Drawing.Font)resources.GetObject("buttonSearch.Appearance.Font");
            buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonSearch, "buttonSearch");
            buttonSearch.Name = "buttonSearch";
            // 
            // dateTimePickerBegin
            // 
            dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(dateTimePickerBegin, "dateTimePickerBegin");
            dateTimePickerBegin.Name = "dateTimePickerBegin";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // dateTimePickerEnd
            // 
            dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(dateTimePickerEnd, "dateTimePickerEnd");
            dateTimePickerEnd.Name = "dateTimePickerEnd";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // btnShare
            // 
            resources.ApplyResources(btnShare, "btnShare");
            btnShare.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnShare.Appearance.Font");
            btnShare.Appearance.Options.UseFont = true;
            btnShare.Name = "btnShare";
            // 
            // splMain
            // 
            resources.ApplyResources(splMain, "splMain");
            splMain.Horizontal = false;
            splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            splMain.Panel1.Controls.Add(plTop);
            // 
            // splMain.Panel2
            // 
            splMain.Panel2.Appearance.Font = (System.Drawing.Font)resources.GetObject("splMain.Panel2.Appearance.Font");
            splMain.Panel2.Appearance.Options.UseFont = true;
            splMain.Panel2.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("splMain.Panel2.AppearanceCaption.Font");
            splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            splMain.Panel2.Controls.Add(splitContainerControl1);
            splMain.Panel2.Controls.Add(ucGridNavBar1);
            splMain.SplitterPosition = 66;
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(panelControl2);
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(panelControl3);
            splitContainerControl1.SplitterPosition = 304;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(printGridControl);
            panelControl2.Controls.Add(gridControl);
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.Name = "panelControl2";

            // 
            // printGridControl
            // 
            printGridControl.EmbeddedNavigator.Appearance.Font = (System.Drawing.Font)resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font");
            printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(printGridControl, "printGridControl");
            printGridControl.MainView = printGridView;
            printGridControl.Name = "printGridControl";
            printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { printGridView });
            // 
            // printGridView
            // 
            printGridView.Appearance.ColumnFilterButton.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font");
            printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            printGridView.Appearance.ColumnFilterButtonActive.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font");
            printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            printGridView.Appearance.CustomizationFormHint.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font");
            printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            printGridView.Appearance.DetailTip.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.DetailTip.Font");
            printGridView.Appearance.DetailTip.Options.UseFont = true;
            printGridView.Appearance.Empty.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.Empty.Font");
            printGridView.Appearance.Empty.Options.UseFont = true;
            printGridView.Appearance.EvenRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.EvenRow.Font");
            printGridView.Appearance.EvenRow.Options.UseFont = true;
            printGridView.Appearance.FilterCloseButton.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FilterCloseButton.Font");
            printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            printGridView.Appearance.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FilterPanel.Font");
            printGridView.Appearance.FilterPanel.Options.UseFont = true;
            printGridView.Appearance.FixedLine.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FixedLine.Font");
            printGridView.Appearance.FixedLine.Options.UseFont = true;
            printGridView.Appearance.FocusedCell.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FocusedCell.Font");
            printGridView.Appearance.FocusedCell.Options.UseFont = true;
            printGridView.Appearance.FocusedRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FocusedRow.Font");
            printGridView.Appearance.FocusedRow.Options.UseFont = true;
            printGridView.Appearance.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.FooterPanel.Font");
            printGridView.Appearance.FooterPanel.Options.UseFont = true;
            printGridView.Appearance.GroupButton.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.GroupButton.Font");
            printGridView.Appearance.GroupButton.Options.UseFont = true;
            printGridView.Appearance.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.GroupFooter.Font");
            printGridView.Appearance.GroupFooter.Options.UseFont = true;
            printGridView.Appearance.GroupPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.GroupPanel.Font");
            printGridView.Appearance.GroupPanel.Options.UseFont = true;
            printGridView.Appearance.GroupRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.GroupRow.Font");
            printGridView.Appearance.GroupRow.Options.UseFont = true;
            printGridView.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.HeaderPanel.Font");
            printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            printGridView.Appearance.HideSelectionRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.HideSelectionRow.Font");
            printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            printGridView.Appearance.HorzLine.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.HorzLine.Font");
            printGridView.Appearance.HorzLine.Options.UseFont = true;
            printGridView.Appearance.OddRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.OddRow.Font");
            printGridView.Appearance.OddRow.Options.UseFont = true;
            printGridView.Appearance.Preview.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.Preview.Font");
            printGridView.Appearance.Preview.Options.UseFont = true;
            printGridView.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.Row.Font");
            printGridView.Appearance.Row.Options.UseFont = true;
            printGridView.Appearance.RowSeparator.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.RowSeparator.Font");
            printGridView.Appearance.RowSeparator.Options.UseFont = true;
            printGridView.Appearance.SelectedRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.SelectedRow.Font");
            printGridView.Appearance.SelectedRow.Options.UseFont = true;
            printGridView.Appearance.TopNewRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.TopNewRow.Font");
            printGridView.Appearance.TopNewRow.Options.UseFont = true;
            printGridView.Appearance.VertLine.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.VertLine.Font");
            printGridView.Appearance.VertLine.Options.UseFont = true;
            printGridView.Appearance.ViewCaption.Font = (System.Drawing.Font)resources.GetObject("printGridView.Appearance.ViewCaption.Font");
            printGridView.Appearance.ViewCaption.Options.UseFont = true;
            printGridView.AppearancePrint.EvenRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.EvenRow.Font");
            printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            printGridView.AppearancePrint.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font");
            printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            printGridView.AppearancePrint.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font");
            printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            printGridView.AppearancePrint.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font");
            printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            printGridView.AppearancePrint.GroupRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.GroupRow.Font");
            printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            printGridView.AppearancePrint.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font");
            printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            printGridView.AppearancePrint.Lines.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.Lines.Font");
            printGridView.AppearancePrint.Lines.Options.UseFont = true;
            printGridView.AppearancePrint.OddRow.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.OddRow.Font");
            printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            printGridView.AppearancePrint.Preview.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.Preview.Font");
            printGridView.AppearancePrint.Preview.Options.UseFont = true;
            printGridView.AppearancePrint.Row.Font = (System.Drawing.Font)resources.GetObject("printGridView.AppearancePrint.Row.Font");
            printGridView.AppearancePrint.Row.Options.UseFont = true;
            printGridView.GridControl = printGridControl;
            printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            printGridView.Name = "printGridView";
            printGridView.OptionsView.ShowFooter = true;
            printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = grdView;
            gridControl.Name = "gridControl";
            gridControl.TabStop = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdView });
            // 
            // grdView
            // 
            grdView.Appearance.ColumnFilterButton.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.ColumnFilterButton.Font");
            grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            grdView.Appearance.ColumnFilterButtonActive.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font");
            grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            grdView.Appearance.CustomizationFormHint.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.CustomizationFormHint.Font");
            grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            grdView.Appearance.DetailTip.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.DetailTip.Font");
            grdView.Appearance.DetailTip.Options.UseFont = true;
            grdView.Appearance.Empty.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.Empty.Font");
            grdView.Appearance.Empty.Options.UseFont = true;
            grdView.Appearance.EvenRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.EvenRow.Font");
            grdView.Appearance.EvenRow.Options.UseFont = true;
            grdView.Appearance.FilterCloseButton.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FilterCloseButton.Font");
            grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            grdView.Appearance.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FilterPanel.Font");
            grdView.Appearance.FilterPanel.Options.UseFont = true;
            grdView.Appearance.FixedLine.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FixedLine.Font");
            grdView.Appearance.FixedLine.Options.UseFont = true;
            grdView.Appearance.FocusedCell.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FocusedCell.Font");
            grdView.Appearance.FocusedCell.Options.UseFont = true;
            grdView.Appearance.FocusedRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FocusedRow.Font");
            grdView.Appearance.FocusedRow.Options.UseFont = true;
            grdView.Appearance.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.FooterPanel.Font");
            grdView.Appearance.FooterPanel.Options.UseFont = true;
            grdView.Appearance.GroupButton.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.GroupButton.Font");
            grdView.Appearance.GroupButton.Options.UseFont = true;
            grdView.Appearance.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.GroupFooter.Font");
            grdView.Appearance.GroupFooter.Options.UseFont = true;
            grdView.Appearance.GroupPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.GroupPanel.Font");
            grdView.Appearance.GroupPanel.Options.UseFont = true;
            grdView.Appearance.GroupRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.GroupRow.Font");
            grdView.Appearance.GroupRow.Options.UseFont = true;
            grdView.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.HeaderPanel.Font");
            grdView.Appearance.HeaderPanel.Options.UseFont = true;
            grdView.Appearance.HideSelectionRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.HideSelectionRow.Font");
            grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            grdView.Appearance.HorzLine.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.HorzLine.Font");
            grdView.Appearance.HorzLine.Options.UseFont = true;
            grdView.Appearance.OddRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.OddRow.Font");
            grdView.Appearance.OddRow.Options.UseFont = true;
            grdView.Appearance.Preview.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.Preview.Font");
            grdView.Appearance.Preview.Options.UseFont = true;
            grdView.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.Row.Font");
            grdView.Appearance.Row.Options.UseFont = true;
            grdView.Appearance.RowSeparator.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.RowSeparator.Font");
            grdView.Appearance.RowSeparator.Options.UseFont = true;
            grdView.Appearance.SelectedRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.SelectedRow.Font");
            grdView.Appearance.SelectedRow.Options.UseFont = true;
            grdView.Appearance.TopNewRow.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.TopNewRow.Font");
            grdView.Appearance.TopNewRow.Options.UseFont = true;
            grdView.Appearance.VertLine.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.VertLine.Font");
            grdView.Appearance.VertLine.Options.UseFont = true;
            grdView.Appearance.ViewCaption.Font = (System.Drawing.Font)resources.GetObject("grdView.Appearance.ViewCaption.Font");
            grdView.Appearance.ViewCaption.Options.UseFont = true;
            grdView.AppearancePrint.EvenRow.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.EvenRow.Font");
            grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            grdView.AppearancePrint.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.FilterPanel.Font");
            grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            grdView.AppearancePrint.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.FooterPanel.Font");
            grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            grdView.AppearancePrint.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.GroupFooter.Font");
            grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            grdView.AppearancePrint.GroupRow.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.GroupRow.Font");
            grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            grdView.AppearancePrint.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font");
            grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            grdView.AppearancePrint.Lines.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.Lines.Font");
            grdView.AppearancePrint.Lines.Options.UseFont = true;
            grdView.AppearancePrint.OddRow.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.OddRow.Font");
            grdView.AppearancePrint.OddRow.Options.UseFont = true;
            grdView.AppearancePrint.Preview.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.Preview.Font");
            grdView.AppearancePrint.Preview.Options.UseFont = true;
            grdView.AppearancePrint.Row.Font = (System.Drawing.Font)resources.GetObject("grdView.AppearancePrint.Row.Font");
            grdView.AppearancePrint.Row.Options.UseFont = true;
            grdView.GridControl = gridControl;
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.Name = "grdView";
            grdView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(gridControlDetail);
            resources.ApplyResources(panelControl3, "panelControl3");
            panelControl3.Name = "panelControl3";
            // 
            // gridControlDetail
            // 
            resources.ApplyResources(gridControlDetail, "gridControlDetail");
            gridControlDetail.MainView = grdViewDetail;
            gridControlDetail.Name = "gridControlDetail";
            gridControlDetail.TabStop = false;
            gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewDetail });
            // 
            // grdViewDetail
            // 
            grdViewDetail.Appearance.ColumnFilterButton.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.ColumnFilterButton.Font");
            grdViewDetail.Appearance.ColumnFilterButton.Options.UseFont = true;
            grdViewDetail.Appearance.ColumnFilterButtonActive.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.ColumnFilterButtonActive.Font");
            grdViewDetail.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            grdViewDetail.Appearance.CustomizationFormHint.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.CustomizationFormHint.Font");
            grdViewDetail.Appearance.CustomizationFormHint.Options.UseFont = true;
            grdViewDetail.Appearance.DetailTip.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.DetailTip.Font");
            grdViewDetail.Appearance.DetailTip.Options.UseFont = true;
            grdViewDetail.Appearance.Empty.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.Empty.Font");
            grdViewDetail.Appearance.Empty.Options.UseFont = true;
            grdViewDetail.Appearance.EvenRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.EvenRow.Font");
            grdViewDetail.Appearance.EvenRow.Options.UseFont = true;
            grdViewDetail.Appearance.FilterCloseButton.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FilterCloseButton.Font");
            grdViewDetail.Appearance.FilterCloseButton.Options.UseFont = true;
            grdViewDetail.Appearance.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FilterPanel.Font");
            grdViewDetail.Appearance.FilterPanel.Options.UseFont = true;
            grdViewDetail.Appearance.FixedLine.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FixedLine.Font");
            grdViewDetail.Appearance.FixedLine.Options.UseFont = true;
            grdViewDetail.Appearance.FocusedCell.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FocusedCell.Font");
            grdViewDetail.Appearance.FocusedCell.Options.UseFont = true;
            grdViewDetail.Appearance.FocusedRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FocusedRow.Font");
            grdViewDetail.Appearance.FocusedRow.Options.UseFont = true;
            grdViewDetail.Appearance.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.FooterPanel.Font");
            grdViewDetail.Appearance.FooterPanel.Options.UseFont = true;
            grdViewDetail.Appearance.GroupButton.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.GroupButton.Font");
            grdViewDetail.Appearance.GroupButton.Options.UseFont = true;
            grdViewDetail.Appearance.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.GroupFooter.Font");
            grdViewDetail.Appearance.GroupFooter.Options.UseFont = true;
            grdViewDetail.Appearance.GroupPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.GroupPanel.Font");
            grdViewDetail.Appearance.GroupPanel.Options.UseFont = true;
            grdViewDetail.Appearance.GroupRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.GroupRow.Font");
            grdViewDetail.Appearance.GroupRow.Options.UseFont = true;
            grdViewDetail.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.HeaderPanel.Font");
            grdViewDetail.Appearance.HeaderPanel.Options.UseFont = true;
            grdViewDetail.Appearance.HideSelectionRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.HideSelectionRow.Font");
            grdViewDetail.Appearance.HideSelectionRow.Options.UseFont = true;
            grdViewDetail.Appearance.HorzLine.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.HorzLine.Font");
            grdViewDetail.Appearance.HorzLine.Options.UseFont = true;
            grdViewDetail.Appearance.OddRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.OddRow.Font");
            grdViewDetail.Appearance.OddRow.Options.UseFont = true;
            grdViewDetail.Appearance.Preview.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.Preview.Font");
            grdViewDetail.Appearance.Preview.Options.UseFont = true;
            grdViewDetail.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.Row.Font");
            grdViewDetail.Appearance.Row.Options.UseFont = true;
            grdViewDetail.Appearance.RowSeparator.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.RowSeparator.Font");
            grdViewDetail.Appearance.RowSeparator.Options.UseFont = true;
            grdViewDetail.Appearance.SelectedRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.SelectedRow.Font");
            grdViewDetail.Appearance.SelectedRow.Options.UseFont = true;
            grdViewDetail.Appearance.TopNewRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.TopNewRow.Font");
            grdViewDetail.Appearance.TopNewRow.Options.UseFont = true;
            grdViewDetail.Appearance.VertLine.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.VertLine.Font");
            grdViewDetail.Appearance.VertLine.Options.UseFont = true;
            grdViewDetail.Appearance.ViewCaption.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.Appearance.ViewCaption.Font");
            grdViewDetail.Appearance.ViewCaption.Options.UseFont = true;
            grdViewDetail.AppearancePrint.EvenRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.EvenRow.Font");
            grdViewDetail.AppearancePrint.EvenRow.Options.UseFont = true;
            grdViewDetail.AppearancePrint.FilterPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.FilterPanel.Font");
            grdViewDetail.AppearancePrint.FilterPanel.Options.UseFont = true;
            grdViewDetail.AppearancePrint.FooterPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.FooterPanel.Font");
            grdViewDetail.AppearancePrint.FooterPanel.Options.UseFont = true;
            grdViewDetail.AppearancePrint.GroupFooter.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.GroupFooter.Font");
            grdViewDetail.AppearancePrint.GroupFooter.Options.UseFont = true;
            grdViewDetail.AppearancePrint.GroupRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.GroupRow.Font");
            grdViewDetail.AppearancePrint.GroupRow.Options.UseFont = true;
            grdViewDetail.AppearancePrint.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.HeaderPanel.Font");
            grdViewDetail.AppearancePrint.HeaderPanel.Options.UseFont = true;
            grdViewDetail.AppearancePrint.Lines.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.Lines.Font");
            grdViewDetail.AppearancePrint.Lines.Options.UseFont = true;
            grdViewDetail.AppearancePrint.OddRow.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.OddRow.Font");
            grdViewDetail.AppearancePrint.OddRow.Options.UseFont = true;
            grdViewDetail.AppearancePrint.Preview.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.Preview.Font");
            grdViewDetail.AppearancePrint.Preview.Options.UseFont = true;
            grdViewDetail.AppearancePrint.Row.Font = (System.Drawing.Font)resources.GetObject("grdViewDetail.AppearancePrint.Row.Font");
            grdViewDetail.AppearancePrint.Row.Options.UseFont = true;
            grdViewDetail.GridControl = gridControlDetail;
            grdViewDetail.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdViewDetail.Name = "grdViewDetail";
            grdViewDetail.OptionsSelection.MultiSelect = true;
            grdViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            ucGridNavBar1.Appearance.Font = (System.Drawing.Font)resources.GetObject("ucGridNavBar1.Appearance.Font");
            ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(ucGridNavBar1, "ucGridNavBar1");
            ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // FormCHIT
            // 
            Appearance.Font = (System.Drawing.Font)resources.GetObject("FormCHIT.Appearance.Font");
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splMain);
            DoubleBuffered = true;
            KeyPreview = true;
            Name = "FormCHIT";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(plTop)).EndInit();
            plTop.ResumeLayout(false);
            plTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditChitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splMain)).EndInit();
            splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdViewDetail)).EndInit();
            ResumeLayout(false);
        }
    }
}
