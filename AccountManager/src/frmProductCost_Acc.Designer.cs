using AccountManager;
using HideableGroupRowFooters;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Utils;

/// <summary>
/// 생산원가-제품원가
/// </summary>

namespace AccountManager
{
    partial class frmProductCost_Acc
    {
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private MyGridControl gridControl;
        private MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl gc_Main;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private MyGridControl gridControl1;
        private MyGridView gridView1;
        private DevExpress.XtraEditors.GroupControl gc_Sub;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.PanelControl pl_Search;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private ucFCType ucFCType1;
        private ucDate1 ucDate11;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnDelete;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductCost_Acc));
            splMain = new DevExpress.XtraEditors.SplitContainerControl();
            plTop = new DevExpress.XtraEditors.PanelControl();
            pl_Search = new DevExpress.XtraEditors.PanelControl();
            ucDate11 = new ucDate1();
            ucFCType1 = new ucFCType();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl = new MyGridControl();
            grdView = new MyGridView();
            gc_Main = new DevExpress.XtraEditors.GroupControl();
            btnInsert = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new MyGridControl();
            gridView1 = new MyGridView();
            gc_Sub = new DevExpress.XtraEditors.GroupControl();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)splMain).BeginInit();
            splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)plTop).BeginInit();
            plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pl_Search).BeginInit();
            pl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_Main).BeginInit();
            gc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_Sub).BeginInit();
            gc_Sub.SuspendLayout();
            SuspendLayout();
            // 
            // splMain
            // 
            splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splMain.Horizontal = false;
            splMain.Location = new System.Drawing.Point(0, 0);
            splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            splMain.Panel1.Controls.Add(plTop);
            splMain.Panel1.Text = "Panel1";
            // 
            // splMain.Panel2
            // 
            splMain.Panel2.Controls.Add(splitContainerControl1);
            splMain.Panel2.Controls.Add(ucGridNavBar1);
            splMain.Panel2.Text = "Panel2";
            splMain.Size = new System.Drawing.Size(1462, 639);
            splMain.SplitterPosition = 72;
            splMain.TabIndex = 5;
            splMain.Text = "splitContainerControl1";
            // 
            // plTop
            // 
            plTop.Controls.Add(pl_Search);
            plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            plTop.Location = new System.Drawing.Point(0, 0);
            plTop.Name = "plTop";
            plTop.Size = new System.Drawing.Size(1462, 72);
            plTop.TabIndex = 0;
            // 
            // pl_Search
            // 
            pl_Search.Controls.Add(ucDate11);
            pl_Search.Controls.Add(ucFCType1);
            pl_Search.Controls.Add(btnSearch);
            pl_Search.Dock = System.Windows.Forms.DockStyle.Left;
            pl_Search.Location = new System.Drawing.Point(2, 2);
            pl_Search.Margin = new System.Windows.Forms.Padding(0);
            pl_Search.Name = "pl_Search";
            pl_Search.Size = new System.Drawing.Size(762, 68);
            pl_Search.TabIndex = 2;
            // 
            // ucDate11
            // 
            ucDate11.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            ucDate11.Appearance.Options.UseFont = true;
            ucDate11.Location = new System.Drawing.Point(5, 3);
            ucDate11.Name = "ucDate11";
            ucDate11.Size = new System.Drawing.Size(425, 30);
            ucDate11.TabIndex = 259;
            // 
            // ucFCType1
            // 
            ucFCType1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            ucFCType1.Appearance.Options.UseFont = true;
            ucFCType1.Location = new System.Drawing.Point(5, 36);
            ucFCType1.Name = "ucFCType1";
            ucFCType1.Size = new System.Drawing.Size(425, 26);
            ucFCType1.TabIndex = 258;
            // 
            // btnSearch
            // 
            btnSearch.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Location = new System.Drawing.Point(549, 5);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(170, 23);
            btnSearch.TabIndex = 256;
            btnSearch.Text = "검색";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Appearance.BackColor = System.Drawing.Color.FromArgb((int)(byte)235, (int)(byte)236, (int)(byte)239);
            splitContainerControl1.Appearance.Options.UseBackColor = true;
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(250, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            splitContainerControl1.Panel1.Appearance.Options.UseFont = true;
            splitContainerControl1.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            splitContainerControl1.Panel1.AppearanceCaption.Options.UseFont = true;
            splitContainerControl1.Panel1.Controls.Add(panelControl1);
            splitContainerControl1.Panel1.Controls.Add(gc_Main);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            splitContainerControl1.Panel2.Appearance.Options.UseFont = true;
            splitContainerControl1.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            splitContainerControl1.Panel2.AppearanceCaption.Options.UseFont = true;
            splitContainerControl1.Panel2.Controls.Add(panelControl2);
            splitContainerControl1.Panel2.Controls.Add(gc_Sub);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1212, 562);
            splitContainerControl1.SplitterPosition = 416;
            splitContainerControl1.TabIndex = 4;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gridControl);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 48);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(416, 514);
            panelControl1.TabIndex = 32;
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            gridControl.Location = new System.Drawing.Point(2, 2);
            gridControl.MainView = grdView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(412, 510);
            gridControl.TabIndex = 13;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdView });
            // 
            // grdView
            // 
            grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.DetailTip.Options.UseFont = true;
            grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.Empty.Options.UseFont = true;
            grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.EvenRow.Options.UseFont = true;
            grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FilterPanel.Options.UseFont = true;
            grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FixedLine.Options.UseFont = true;
            grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FocusedCell.Options.UseFont = true;
            grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FocusedRow.Options.UseFont = true;
            grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.FooterPanel.Options.UseFont = true;
            grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.GroupButton.Options.UseFont = true;
            grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.GroupFooter.Options.UseFont = true;
            grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.GroupPanel.Options.UseFont = true;
            grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.GroupRow.Options.UseFont = true;
            grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.HeaderPanel.Options.UseFont = true;
            grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.HorzLine.Options.UseFont = true;
            grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.OddRow.Options.UseFont = true;
            grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.Preview.Options.UseFont = true;
            grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.Row.Options.UseFont = true;
            grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.RowSeparator.Options.UseFont = true;
            grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.SelectedRow.Options.UseFont = true;
            grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.TopNewRow.Options.UseFont = true;
            grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.VertLine.Options.UseFont = true;
            grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.Appearance.ViewCaption.Options.UseFont = true;
            grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.Lines.Options.UseFont = true;
            grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.OddRow.Options.UseFont = true;
            grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.Preview.Options.UseFont = true;
            grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            grdView.AppearancePrint.Row.Options.UseFont = true;
            grdView.GridControl = gridControl;
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.Name = "grdView";
            grdView.OptionsView.ShowFooter = true;
            grdView.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Main
            // 
            gc_Main.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            gc_Main.Appearance.Options.UseFont = true;
            gc_Main.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            gc_Main.AppearanceCaption.Options.UseFont = true;
            gc_Main.Controls.Add(btnInsert);
            gc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            gc_Main.Location = new System.Drawing.Point(0, 0);
            gc_Main.Name = "gc_Main";
            gc_Main.Size = new System.Drawing.Size(416, 48);
            gc_Main.TabIndex = 11;
            gc_Main.Text = "groupControl1";
            // 
            // btnInsert
            // 
            btnInsert.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            btnInsert.Appearance.Options.UseFont = true;
            btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            btnInsert.Location = new System.Drawing.Point(2, 22);
            btnInsert.Name = "btnInsert";
            btnInsert.Size = new System.Drawing.Size(171, 24);
            btnInsert.TabIndex = 13;
            btnInsert.Text = "Insert";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(gridControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 48);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(791, 514);
            panelControl2.TabIndex = 33;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            gridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            gridControl1.Font = new System.Drawing.Font("Verdana", 9F);
            gridControl1.Location = new System.Drawing.Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(787, 510);
            gridControl1.TabIndex = 16;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView1.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            gridView1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView1.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.DetailTip.Options.UseFont = true;
            gridView1.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.Empty.Options.UseFont = true;
            gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.EvenRow.Options.UseFont = true;
            gridView1.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FilterPanel.Options.UseFont = true;
            gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FixedLine.Options.UseFont = true;
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.GroupPanel.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView1.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.HorzLine.Options.UseFont = true;
            gridView1.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.OddRow.Options.UseFont = true;
            gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.Preview.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.RowSeparator.Options.UseFont = true;
            gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.SelectedRow.Options.UseFont = true;
            gridView1.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.TopNewRow.Options.UseFont = true;
            gridView1.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.VertLine.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.EvenRow.Options.UseFont = true;
            gridView1.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.FilterPanel.Options.UseFont = true;
            gridView1.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.FooterPanel.Options.UseFont = true;
            gridView1.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.GroupFooter.Options.UseFont = true;
            gridView1.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.GroupRow.Options.UseFont = true;
            gridView1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            gridView1.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.Lines.Options.UseFont = true;
            gridView1.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.OddRow.Options.UseFont = true;
            gridView1.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.Preview.Options.UseFont = true;
            gridView1.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            gridView1.AppearancePrint.Row.Options.UseFont = true;
            gridView1.GridControl = gridControl1;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Sub
            // 
            gc_Sub.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            gc_Sub.Appearance.Options.UseFont = true;
            gc_Sub.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            gc_Sub.AppearanceCaption.Options.UseFont = true;
            gc_Sub.Controls.Add(btnDelete);
            gc_Sub.Controls.Add(btnSave);
            gc_Sub.Dock = System.Windows.Forms.DockStyle.Top;
            gc_Sub.Location = new System.Drawing.Point(0, 0);
            gc_Sub.Name = "gc_Sub";
            gc_Sub.Size = new System.Drawing.Size(791, 48);
            gc_Sub.TabIndex = 14;
            gc_Sub.Text = "groupControl2";
            // 
            // btnDelete
            // 
            btnDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            btnDelete.Appearance.Options.UseFont = true;
            btnDelete.Location = new System.Drawing.Point(181, 22);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(171, 24);
            btnDelete.TabIndex = 17;
            btnDelete.Text = "Delete";
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Dock = System.Windows.Forms.DockStyle.Left;
            btnSave.Location = new System.Drawing.Point(2, 22);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(171, 24);
            btnSave.TabIndex = 16;
            btnSave.Text = "Save";
            // 
            // ucGridNavBar1
            // 
            ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            ucGridNavBar1.Appearance.Options.UseFont = true;
            ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            ucGridNavBar1.Name = "ucGridNavBar1";
            ucGridNavBar1.Size = new System.Drawing.Size(250, 562);
            ucGridNavBar1.TabIndex = 0;
            // 
            // frmProductCost_Acc
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb((int)(byte)235, (int)(byte)236, (int)(byte)239);
            Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            Appearance.ForeColor = System.Drawing.Color.FromArgb((int)(byte)32, (int)(byte)31, (int)(byte)53);
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            Appearance.Options.UseForeColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1462, 639);
            Controls.Add(splMain);
            DoubleBuffered = true;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "frmProductCost_Acc";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)splMain).EndInit();
            splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)plTop).EndInit();
            plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pl_Search).EndInit();
            pl_Search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_Main).EndInit();
            gc_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_Sub).EndInit();
            gc_Sub.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
