using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class frmBillList : XtraForm
    {
        private IContainer components = null;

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
        /// Both views start with VisibleAlways footers; the main view is switched to
        /// VisibleIfExpanded when its columns are grouped.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillList));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new AccountManager.ucDate1();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.ucFCType1);
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.ucDate11);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonSearch.Appearance.Font")));
            this.buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // splMain
            // 
            resources.ApplyResources(this.splMain, "splMain");
            this.splMain.Horizontal = false;
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.plTop);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.printGridControl);
            this.splMain.Panel2.Controls.Add(this.gridControl);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.SplitterPosition = 73;
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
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
            // frmBillList
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBillList.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmBillList";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
