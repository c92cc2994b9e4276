/*
 * Maintains the list of store-kind categories, each a code and a name, in a grid with two editors
 * above it. A side nav bar and the form's key handler drive insert, modify, delete and print, and
 * the inputState field decides whether a save becomes an insert or an update. Every save or delete
 * is followed by a full reload through getData and setGridData, which put back the user's focused
 * row and auto-filter values. The string constructor opens a smaller lookup window instead:
 * picking a row raises SelectStoreKind with its code and name, then the form closes. Each
 * constructor must call InitializeComponent before init, because init subscribes to events on the
 * controls it creates.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Data;
using static AccountManager.AM_Enums;
using Utils;
using System.Linq;

namespace AccountManager
{
    /// <summary>
    /// One class holds both the designer layout and the screen logic. The editors, the grid and
    /// inputState are shared by every handler below, so any path that moves grid focus also
    /// rewrites the editors.
    /// </summary>
    public class frmStoreKindInfo : DevExpress.XtraEditors.XtraForm
    {
        #region 컴포넌트 디자이너에서 생성한 코드
        /// <summary>
        /// Disposes the components container only on the explicit dispose path and only when it
        /// exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the nav bar is docked left at 250 pixels, and a vertical split fills
        /// the rest, with the editor panel on top (splitter at 88) and the grid below. Each
        /// BeginInit and SuspendLayout is paired with an EndInit and ResumeLayout at the end, so
        /// properties apply as one batch. The code box is ReadOnly, so the user can never type a
        /// code; it only shows what selectRow copies from a grid row. KeyPreview is set here, which
        /// lets frmStoreKindInfo_KeyDown see keys before the focused child.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStoreKindInfo));
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.txtStoreKindCD = new DevExpress.XtraEditors.TextEdit();
            this.lblStoreKind = new System.Windows.Forms.Label();
            this.txtStoreKindNM = new DevExpress.XtraEditors.TextEdit();
            this.lblStoreKindCD = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreKindCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreKindNM.Properties)).BeginInit();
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
            this.splBody.Size = new System.Drawing.Size(902, 639);
            this.splBody.SplitterPosition = 88;
            this.splBody.TabIndex = 69;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(902, 88);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(395, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(505, 84);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(393, 84);
            this.panelControl1.TabIndex = 4;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.txtStoreKindCD);
            this.gbox_MustEntry.Controls.Add(this.lblStoreKind);
            this.gbox_MustEntry.Controls.Add(this.txtStoreKindNM);
            this.gbox_MustEntry.Controls.Add(this.lblStoreKindCD);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(389, 80);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // txtStoreKindCD
            // 
            this.txtStoreKindCD.Location = new System.Drawing.Point(154, 25);
            this.txtStoreKindCD.Name = "txtStoreKindCD";
            this.txtStoreKindCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindCD.Properties.Appearance.Options.UseFont = true;
            this.txtStoreKindCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStoreKindCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStoreKindCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStoreKindCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStoreKindCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStoreKindCD.Properties.Mask.BeepOnError = true;
            this.txtStoreKindCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtStoreKindCD.Properties.Mask.IgnoreMaskBlank = false;
            this.txtStoreKindCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStoreKindCD.Properties.Mask.SaveLiteral = false;
            this.txtStoreKindCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtStoreKindCD.Properties.MaxLength = 2;
            this.txtStoreKindCD.Properties.ReadOnly = true;
            this.txtStoreKindCD.Size = new System.Drawing.Size(229, 20);
            this.txtStoreKindCD.TabIndex = 2;
            // 
            // lblStoreKind
            // 
            this.lblStoreKind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStoreKind.Location = new System.Drawing.Point(10, 49);
            this.lblStoreKind.Name = "lblStoreKind";
            this.lblStoreKind.Size = new System.Drawing.Size(137, 15);
            this.lblStoreKind.TabIndex = 55;
            this.lblStoreKind.Text = "창고분류명";
            this.lblStoreKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStoreKindNM
            // 
            this.txtStoreKindNM.Location = new System.Drawing.Point(154, 46);
            this.txtStoreKindNM.Name = "txtStoreKindNM";
            this.txtStoreKindNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindNM.Properties.Appearance.Options.UseFont = true;
            this.txtStoreKindNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStoreKindNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStoreKindNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreKindNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStoreKindNM.Properties.MaxLength = 50;
            this.txtStoreKindNM.Size = new System.Drawing.Size(229, 20);
            this.txtStoreKindNM.TabIndex = 3;
            // 
            // lblStoreKindCD
            // 
            this.lblStoreKindCD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStoreKindCD.Location = new System.Drawing.Point(10, 29);
            this.lblStoreKindCD.Name = "lblStoreKindCD";
            this.lblStoreKindCD.Size = new System.Drawing.Size(137, 15);
            this.lblStoreKindCD.TabIndex = 47;
            this.lblStoreKindCD.Text = "창고분류코드";
            this.lblStoreKindCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gridControl.Size = new System.Drawing.Size(902, 546);
            this.gridControl.TabIndex = 4;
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
            this.ucGridNavBar1.TabIndex = 68;
            // 
            // frmStoreKindInfo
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
            this.Name = "frmStoreKindInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreKindCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreKindNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }           
        #endregion

        /// <summary>
        /// Designer-created controls. Their names are referenced by registEvent, the language
        /// methods and the data methods, so renaming one means changing those call sites too.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.TextEdit txtStoreKindCD;
        private System.Windows.Forms.Label lblStoreKind;
        private DevExpress.XtraEditors.TextEdit txtStoreKindNM;
        private System.Windows.Forms.Label lblStoreKindCD;
        /// <summary>
        /// gridControl and grdView are the grid pair used throughout. grdView is assigned as
        /// gridControl's MainView in InitializeComponent, and the methods that take a grid
        /// parameter reach the same view through DefaultView when they are given this.gridControl.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// The nav bar raises the NavBar events wired in registEvent, and its group visibility
        /// depends on which init overload ran.
        /// </summary>
        private ucGridNavBar ucGridNavBar1;
        /// <summary>
        /// Released in Dispose only when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true only by the lookup overload of init. It switches Enter and Escape to the
        /// lookup behaviour, and it selects best-fit columns instead of auto width in setGridData.
        /// </summary>
        bool isWindowsMode = false;
        /// <summary>
        /// Log-count snapshot written by Deactivate and read by Activated. It starts at 0.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Form state drives the nav bar actions. 값없음 means nothing is loaded, 입력 means a new entry
        /// is being typed, and 수정 means a grid row is loaded for editing.
        /// </summary>
        입력상태 inputState = 입력상태.NONE;
        /// <summary>
        /// Full-screen constructor. The grid is not filled here; the first load happens in the
        /// Shown handler.
        /// </summary>
        public frmStoreKindInfo()
        {
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Lookup entry point. The given string becomes the grid's active filter, and isWindowsMode
        /// switches Enter, Escape and double-click to return a chosen row and close.
        /// </summary>
        public frmStoreKindInfo(string storeKindCD)
        {
            InitializeComponent();
            init(storeKindCD);
        }
        /// <summary>
        /// Normal screen mode. navBarGroup1 is hidden and navBarGroup2 is shown, while the lookup
        /// constructor hides navBarGroup3 instead.
        /// </summary>
        private void init()
        {
            // Fonts are set before any text is assigned, and registEvent runs before initControl
            // so that every handler is already attached when the controls are first prepared.
            Common.SetFont(this);

            registEvent();
            initControl();

            // The nav bar is initialised with this screen's menu code before its groups are hidden
            // or shown, so the visibility calls work on groups that already exist.
            this.ucGridNavBar1.init(AccessMenuCode.STORE_KIND_INFO);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            this.ucGridNavBar1.showGroup("navBarGroup2");
        }
        /// <summary>
        /// Lookup variant of init. It prepares the controls the same way as the normal mode but
        /// hides a different nav group and pre-applies the given code as the find text.
        /// </summary>
        private void init(string storeKindCD)
        {
            Common.SetFont(this);

            registEvent();
            initControl();

            this.ucGridNavBar1.init(AccessMenuCode.STORE_KIND_INFO);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            // The code is searched for in the grid's find panel.
            this.grdView.ApplyFindFilter(storeKindCD);

            // Set after initControl but before Shown fires, so the first setGridData already runs
            // in lookup mode and applies best-fit column widths.
            this.isWindowsMode = true;
            this.Size = new System.Drawing.Size(1024, 500);
        }
        /// <summary>
        /// Clears both editors and drops back to 값없음. The find panel is shown only once, so
        /// repeated calls do not reset its settings.
        /// </summary>
        private void initControl()
        {
            // Every call drops back to NONE, so any half-typed insert is discarded. selectRow
            // relies on this when it is given a handle outside the rows.
            this.inputState = 입력상태.NONE;
            // The column header menu is turned off so users cannot change grouping or columns
            // through it.
            this.grdView.OptionsMenu.EnableColumnMenu = false;
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is always shown. setGridData copies its values back after each
            // rebind, because PopulateColumns would otherwise lose them.
            this.grdView.OptionsView.ShowAutoFilterRow = true;

            this.txtStoreKindCD.Text = string.Empty;
            this.txtStoreKindNM.Text = string.Empty;
        }

        #region [ override Event ] ==========
        /// <summary>
        /// The first Insert clears the editors and enters 입력. A second Insert while still in 입력
        /// saves the typed entry, so the same key both starts and commits an add.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // Any state other than 입력 (NONE or 수정) starts a fresh entry. initControl resets the
            // state to NONE first, and the next line then sets 입력.
            if (this.inputState != 입력상태.입력)
            {
                this.initControl();
                this.inputState = 입력상태.입력;
            }
            else
            {
                this.saveData();
            }
        }
        /// <summary>
        /// Modify only saves when a row has been loaded into the editors, since only selectRow sets
        /// 수정.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // In NONE or 입력 this handler does nothing. An entry being typed is committed through
            // Insert, not Modify.
            if (this.inputState == 입력상태.수정)
            {
                this.saveData();
            }
        }
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused (an empty grid or a filter row), so
            // there is nothing to delete.
            if (this.grdView.FocusedRowHandle < 0) return;
            // The wait form is shown before the confirmation box and closed in finally, so it is
            // closed on every exit path, including Cancel.
            Common.ShowWaitForm(this);
            try
            {
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("QUT_DELETE1", true), "Question", MessageBoxExButton.OKCancel) == MessageBoxExResult.OK)
                {
                    StoreKind_Info info = new StoreKind_Info();
                    // The code is read from the focused grid row, not from the editor, so deleting
                    // does not depend on what the editors currently show.
                    info.StoreKindCD = this.grdView.GetFocusedRowCellValue("STORE_KIND_CD").ToString();                
                    // deleteData returns false when a store still uses the code, and the list is
                    // then left as it is.
                    if (this.deleteData(info))
                    {
                        getData(this.gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Printing in a language other than the configured one switches the culture and refetches
        /// the rows into the preview grid, so captions come out translated. The configured language
        /// instead hands over this form's own grid.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // With no data loaded yet, getDataTable returns null and printing is skipped silently.
            // An empty table shows a message instead.
            DataTable dt = this.getDataTable();
            if (dt == null) return;
            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
            }
            else
            {
                // defaultLanguage is read before the switch so that finally can restore it, even
                // when the preview throws.
                bool isDefault = (BaseSingleton<Config>.Instance.configData.languages == cultureName);                
                string defaultLanguage = BaseSingleton<Config>.Instance.configData.languages;
                try
                {
                    if (!isDefault)
                    {
                        Common.SetCountry(cultureName);
                        // getData rebinds the preview's grid and, in its finally block, sets that
                        // grid's captions under the culture just switched to, so the report
                        // headers use the chosen language.
                        getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                    }
                    else
                    {
                        // In the configured language the preview uses this form's own grid object,
                        // so the report shows the rows as currently filtered and sorted here.
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;
                    }
                    // The report is stamped with today's date as a short string in the culture
                    // active at this point, which is the chosen culture when a switch was made.
                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.WareHouseCategoryManagementExcel_frmWareHouseCategoryManagementExcel, DateTime.Now.ToShortDateString());
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    if (!isDefault)
                    {
                        Common.SetCountry(defaultLanguage);
                    }
                }
            }
        }
        #endregion [ override Event ] ==========

        #region [ Event ] ==========
        /// <summary>
        /// Called once from each init overload, so every handler is attached exactly once for the
        /// life of the form.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmStoreKindInfo_Shown);
            this.Activated += new EventHandler(frmStoreKindInfo_Activated);
            this.Deactivate += new EventHandler(frmStoreKindInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmStoreKindInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmStoreKindInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmStoreKindInfo_KeyDown);

            this.grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdView_CustomColumnSort);
            this.grdView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdView_CustomDrawGroupRow);
            // DoubleClick goes through selectData, which only acts when something has subscribed
            // to SelectStoreKind.
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);
            this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdView_RowClick);
            // Every change to a column filter reloads the editors from the first visible row,
            // through grdView_ColumnFilterChanged.
            this.grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        #endregion [ Event ] ==========

        #region [ Language ] ==========
        /// <summary>
        /// Replaces the designer's fixed texts with language-table entries: the form title, the
        /// group caption and the two labels. The nav bar is also asked to translate its own items
        /// against grdView.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_39", true);

            this.ucGridNavBar1.changeLanguage(this.grdView, "");
            this.gbox_MustEntry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MustEntry", true);
            this.lblStoreKindCD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true);
            this.lblStoreKind.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("StoreKindNM", true);
        }
        /// <summary>
        /// The captions of the STORE_KIND_CD and STORE_KIND_NM columns come from fixed language
        /// keys. Any other column uses its field name as the key. IndexOf(...) == 0 is a prefix
        /// test, so a field named STORE_KIND_CD_X would also get the StoreKindCD caption. Visible
        /// columns are then sized from this form's grid font, even when grid is the preview grid.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if ((null == grid) || (null == grid.DefaultView)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                if (col.FieldName.IndexOf("STORE_KIND_CD") == 0)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("StoreKindCD", true);
                else if (col.FieldName.IndexOf("STORE_KIND_NM") == 0)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("StoreKindNM", true);
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                if (col.Visible)
                {
                    Common.SetWithForGird(this.gridControl.Font, col);
                }
            }
        }
        /// <summary>
        /// A hidden form is not refreshed here; it gets data and captions from the Shown handler
        /// when it appears.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }        
        #endregion [ Language ] ==========

        #region [ DataTable ] ==========
        /// <summary>
        /// Only works while DataSource is a DataView, which setGridData always assigns. It returns
        /// null before the first load.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable table = null;
            if (null != this.gridControl.DataSource)
            {
                // Table returns the whole underlying DataTable, including rows the grid's filters
                // hide, so checkData compares a name against every loaded row.
                table = ((DataView)this.gridControl.DataSource).Table;
            }
            return table;
        }
        #endregion [ DataTable ] ==========

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies MyFormPainter as the border painter for this form.
            return new MyFormPainter(this, LookAndFeel);
        }

        #region [ My Event ] ==========
        /// <summary>
        /// Lookup callback. selectData raises it with the focused row's code and name just before
        /// it closes the form.
        /// </summary>
        public delegate void StoreKindInfoEventHandler(StoreKind_Info info);
        public event StoreKindInfoEventHandler SelectStoreKind;
        #endregion [ My Event ] ==========

        #region [ Form Event ] ==========
        void frmStoreKindInfo_Shown(object sender, EventArgs e)
        {
            // The first load happens at Shown rather than in the constructor. Language texts
            // follow the data so that column captions exist when they are translated.
            this.getData(this.gridControl);
            this.setLanguageforControls();

            // In lookup mode the grid takes focus right away, because Enter only acts while
            // gridControl is focused.
            if (this.isWindowsMode) this.gridControl.Focus();
        }
        /// <summary>
        /// Reloads only when the number of log rows mentioning setStoreKind_Info has grown since
        /// this form was deactivated. For example, with 12 rows at Deactivate and 13 now, some
        /// other window changed the categories. Because iInputDataMax starts at 0, the first
        /// activation reloads whenever any such row exists.
        /// </summary>
        void frmStoreKindInfo_Activated(object sender, EventArgs e)
        {
            // The log query runs on every activation once initialisation is over. The nav bar's
            // visibility state is refreshed on every such activation, even when no reload happens.
            if (!this.IsInitializing)
            {
                int iLogDataInputMax = this.getLogDataInputMax();
                if (iLogDataInputMax > this.iInputDataMax)
                {
                    this.getData(this.gridControl);
                }
                this.ucGridNavBar1.getVisibleInfo();
            }
        }
        /// <summary>
        /// Snapshot taken on leaving the form, compared against the count on the next activation.
        /// </summary>
        void frmStoreKindInfo_Deactivate(object sender, EventArgs e)
        {
            this.iInputDataMax = this.getLogDataInputMax();
        }
        /// <summary>
        /// Any open tooltip is closed when the form moves or closes, so it does not stay behind at
        /// its old position.
        /// </summary>
        void frmStoreKindInfo_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        public void frmStoreKindInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        /// <summary>
        /// Receives keys before child controls because KeyPreview is set in the designer.
        /// </summary>
        void frmStoreKindInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes the modifier bits, so Control | Q matches only Ctrl+Q, and a bare Q
            // or Ctrl+Shift+Q falls through. Cases with an empty body take no action here.
            switch (e.KeyData)
            {
                // Enter only acts while the grid has focus. In lookup mode it returns the focused
                // row; otherwise it copies that row into the editors.
                case Keys.Enter:
                    if (this.gridControl.Focused)
                    {
                        if (this.isWindowsMode) this.selectData();
                        else this.selectRow(this.grdView.FocusedRowHandle);
                    }
                    break;
                case Keys.Escape:
                    if (this.isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                case Keys.Down:
                    break;

                #region [ NavBar ] ==========
                // Insert works from any control. Delete acts only while the grid is focused, so
                // pressing Delete inside an editor still edits text and does not remove a row.
                case Keys.Insert:
                    this.ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    if (this.gridControl.Focused)
                        this.ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.F3:
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
                #endregion [ NavBar ] ==========

                #region [ Ctrl Keys ] ==========
                // Ctrl+Q closes the form in both modes, while Escape closes it only in lookup
                // mode.
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    // Reopens the find panel. Its close button is hidden by initControl, so this
                    // is the only way the panel is shown again here.
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    break;
                case Keys.Control | Keys.I:
                    this.ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Control | Keys.E:
                    this.ucGridNavBar1_NavBarModify();
                    break;
                case Keys.Control | Keys.D:
                    this.ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.G:
                    break;
                case Keys.Control | Keys.H:
                    break;
                #endregion [ Ctrl Keys ] ==========
            }
        }
        #endregion [ Form Event ] ==========

        #region [ Grid Event ] ==========
        /// <summary>
        /// Numeric values sort by number before any non-numeric value, so "9" comes before "10"
        /// instead of after it as in a plain string order. Two non-numeric values fall back to
        /// ordinary string comparison. This handler only runs for columns set to Custom sort, which
        /// setGridControlAttribute does for STORE_KIND_CD.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The -1 default covers a numeric Value1 against a non-numeric Value2, placing numbers
            // first. Example: "5" vs "A" keeps -1 and "A" vs "5" gives 1. With "9" vs "10" both
            // parse as numbers, and comparing 9.0 with 10.0 gives -1.
            int comparer = -1;
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double dValue1 = StringEx.ToDouble(e.Value1.ToString());
                double dValue2 = StringEx.ToDouble(e.Value2.ToString());
                if (dValue1 == dValue2) comparer = 0;
                // Numbers are compared as doubles, so "010" and "10" compare as equal.
                comparer = System.Collections.Comparer.Default.Compare(dValue1, dValue2);
            }
            else if (!Common.IsNumberic(e.Value1))
            {
                if (Common.IsNumberic(e.Value2))
                {
                    comparer = 1;
                }
                else
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    if (value1 == value2) comparer = 0;
                    comparer = System.Collections.Comparer.Default.Compare(value1, value2);
                }
            }
            //result = 0이면 동일, -1이면 Value1이 작음, 1이면 Value2가 작음.
            e.Result = comparer;
            // Handled must be true or the grid ignores Result and uses its own ordering.
            e.Handled = true;
        }
        /// <summary>
        /// The handler draws nothing itself, so group rows keep the grid's default drawing.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
        }
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            this.selectData();
        }
        /// <summary>
        /// Does nothing unless a caller subscribed to SelectStoreKind. With a subscriber, the row
        /// is handed over and the form closes.
        /// </summary>
        private void selectData()
        {
            if (null != this.SelectStoreKind)
            {
                // The focused-row check comes after the subscriber check, so without a subscriber
                // nothing is read from the grid.
                if (this.grdView.FocusedRowHandle < 0) return;
                StoreKind_Info info = new StoreKind_Info();
                info.StoreKindCD = this.grdView.GetFocusedRowCellValue("STORE_KIND_CD").ToString();                
                info.StoreKindNM = this.grdView.GetFocusedRowCellValue("STORE_KIND_NM").ToString();
                // The subscriber is called before Close, so it runs while this form and its grid
                // still exist.
                this.SelectStoreKind(info);
                this.Close();
            }
        }
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus move copies the row into the editors and sets 수정, or clears them to NONE
            // when the handle is invalid. Moving focus during an insert therefore abandons the
            // typed entry.
            this.selectRow(e.FocusedRowHandle);
        }
        /// <summary>
        /// Clicking the only row does not change focus, so FocusedRowChanged would not fire. This
        /// fills the editors directly in that case.
        /// </summary>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The direct load is limited to the NONE state, so a single-row click does not
            // overwrite an entry being typed (입력) or reload a row already in 수정.
            if (1 == this.grdView.RowCount && 입력상태.NONE == this.inputState)
            {
                this.selectRow(e.RowHandle);
            }
        }
        /// <summary>
        /// After a filter change the first visible row is loaded, or the editors are cleared if no
        /// row is left.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Handle 0 is the first row left visible after filtering. When the filter leaves no
            // rows, selectRow's range check fails and the editors are cleared.
            this.selectRow(0);
        }
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are stored by position in Columns, and setGridControlAttribute reads them
            // back by AbsoluteIndex under the same menu code and view name. Each resize saves the
            // full array at once.
            int[] arrWidth = new int[this.grdView.Columns.Count];
            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.grdView.Columns[i];
                arrWidth[i] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.STORE_KIND_INFO, this.grdView.Name, arrWidth);
        }
        /// <summary>
        /// Layout can fire many times. Removing the handler before adding it keeps exactly one
        /// subscription on the search box.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // Reaches into the find panel's layout by position. Items[2] is expected to be its
                // MRU search box, so a different find panel layout would break this cast.
                DevExpress.XtraGrid.Controls.FindControl findControl = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layout = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = ((layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }
        /// <summary>
        /// Turns Tab in the search box into a Down key. It is posted with BeginInvoke so that it
        /// runs after the current key has finished processing.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // A new Down key event is marked Handled before it is sent, and the lambda
                // captures sender so the key goes to the same search box.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() => {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }        
        #endregion [ Grid Event ] ==========

        #region [ Get Data ] ==========
        /// <summary>
        /// Arguments "1" and an empty filter request every category. getDataSimple passes a filter
        /// expression in the same slot.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is closed in finally, so it never stays open after a failed fetch.
            Common.ShowWaitForm(this);
            try
            {
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStoreKind_Info, Net_DB.Net_DB_Company, new object[] { "1", string.Empty });
                // When the call returns no DataSet or no table, the grid keeps its previous rows,
                // but captions are still applied in finally.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    this.setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied in finally so that columns still get translated headers
                // even when the fetch fails.
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Rebinding replaces the columns. The focused handle and the auto-filter values are
        /// captured first and written back afterwards, so a reload keeps the user's place and
        /// filters.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or a missing default view leaves the grid unchanged, and no filter or
            // focus state is captured.
            if (null == dv) return;
            if ((null == grid) || (null == grid.DefaultView)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // The focused handle and the auto-filter values are captured before DataSource
            // changes, because rebinding and PopulateColumns reset both.
            int focusedHandle = gridView.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                filter[i] = info;
            }

            // setDataProcess is an empty hook here, so the data passes through unchanged.
            if (bDataProcess) this.setDataProcess(dv);
            // The view's own RowFilter is cleared because all filtering is left to the grid.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            // PopulateColumns rebuilds the column set from the new DataView. The sort mode,
            // widths, read-only flags and summaries must therefore be applied again afterwards,
            // which the next calls do.
            gridView.PopulateColumns();
            // Re-applies whatever text is already in the find panel, so a search such as the
            // lookup code set in init still narrows the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // The lookup window sizes columns to their content, while the full screen stretches
            // them to the grid width.
            gridView.OptionsView.ColumnAutoWidth = (!this.isWindowsMode);
            if (this.isWindowsMode) gridView.BestFitColumns();
            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);

            // Focus is restored only when the old handle still exists. If it is unchanged,
            // FocusedRowChanged will not fire, so the row is loaded by hand.
            if (focusedHandle >= 0 && gridView.RowCount > focusedHandle)
            {
                if (gridView.FocusedRowHandle != focusedHandle) gridView.FocusedRowHandle = focusedHandle;
                else selectRow(gridView.FocusedRowHandle);
            }
            
            for (int i = 0; i < filter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = filter[i];
                DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[info.Column.FieldName];
                // Filters are matched by field name, because the column objects were replaced. A
                // column missing from the new data is skipped, and each saved value is written
                // back into the auto-filter row.
                if (col != null) gridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }            
        }
        /// <summary>
        /// Always returns an instance, never null. When no row matches, both fields keep their
        /// defaults. Single quotes are doubled so a code such as O'1 stays inside the filter
        /// literal.
        /// </summary>
        public static StoreKind_Info getDataSimple(string cd)
        {
            // Static, so other screens can look up one category without opening this form. There
            // is no wait form and no try block here, so any exception from execute reaches the
            // caller.
            StoreKind_Info info = new StoreKind_Info();
            string filter = "STORE_KIND_CD = '" + (cd ?? string.Empty).Replace("'", "''") + "'";
            // The same procedure as getData, with a filter expression in place of the empty second
            // argument.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStoreKind_Info, Net_DB.Net_DB_Company, new object[] { "1", filter });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                info.StoreKindCD = ds.Tables[0].Rows[0]["STORE_KIND_CD"].ToString();
                info.StoreKindNM = ds.Tables[0].Rows[0]["STORE_KIND_NM"].ToString();
            }
            return info;
        }
        private void setDataProcess(DataView dv)
        {
        }
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if ((null == grid) || (null == grid.DefaultView)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Custom mode routes this column's sorting through grdView_CustomColumnSort, and
            // ascending order is set on every rebind.
            gridView.Columns["STORE_KIND_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView.Columns["STORE_KIND_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Saved widths are matched by AbsoluteIndex. If the saved array is shorter than the
            // column list, the extra columns keep their current width.
            int[] arrWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.STORE_KIND_INFO, gridView.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                // A null array or a column index beyond it leaves that column's width as
                // PopulateColumns set it.
                if (null != arrWidth && arrWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = arrWidth[column.AbsoluteIndex];
                }

                // Grid cells are never edited in place; all changes go through the editors above
                // the grid.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
        }
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }
        /// <summary>
        /// A handle outside 0..RowCount-1 clears the editors and returns to 값없음. A valid one loads
        /// the row and enters 수정.
        /// </summary>
        private void selectRow(int index)
        {
            // Values come from this.grdView, whichever grid was just loaded. ToString turns each
            // cell into the editor text.
            if (index >= 0 && index < this.grdView.RowCount)
            {
                this.txtStoreKindCD.Text = this.grdView.GetRowCellValue(index, "STORE_KIND_CD").ToString();
                this.txtStoreKindNM.Text = this.grdView.GetRowCellValue(index, "STORE_KIND_NM").ToString();

                // Loading a row always sets 수정, which is the only state in which Modify saves.
                this.inputState = 입력상태.수정;
            }
            else
            {
                this.initControl();
            }
        }
        #endregion [ Get Data ] ==========

        #region [ Delete Data ] ==========
        private bool deleteData(StoreKind_Info info)
        {
            // An empty code is treated as nothing to delete.
            if (string.Empty == info.StoreKindCD)
            {
                return false;
            }

            // Deletion is refused while any store row still carries this category code.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute("CALL getStore_info('1', '');", Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow Row in ds.Tables[0].Rows)
                {
                    if (info.StoreKindCD == Row["STORE_KIND_CD"].ToString())
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Exist_StoreKindCD", true), MessageBoxExButton.OK);
                        return false;
                    }

                }
            }
            
            // The usage check runs before the wait form appears, so the message box it may show is
            // not covered by the wait form.
            Common.ShowWaitForm(this);
            string query = string.Empty;
            try
            {
                // SET_STORE_KIND takes a mode as its first argument: "3" here, "1" in insertData
                // and "2" in updateData. It returns query text, which is run only when it is
                // non-empty.
                query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetStoreKind_Info, Net_DB.Net_DB_Company, new object[]{
                    "3", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),
                    info.StoreKindCD, info.StoreKindNM, string.Empty});

                if (string.Empty != query)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            // Reaching this point returns true, which makes the caller reload the list.
            return true;
        }
        #endregion [ Delete Data ] ==========

        #region [ Insert & Update Data by Save Button ] ==========        
        /// <summary>
        /// On insert the target handle is the old row count, the position the new row takes if it
        /// lands at the end after reloading. In edit mode the code is read from the grid, not the
        /// text box, so an update can only rename the row.
        /// </summary>
        private void saveData()
        {
            // Without a loaded table nothing is saved, because both the row-index choice and
            // checkData need it.
            DataTable dt = this.getDataTable();
            if (null == dt) return;

            bool isProcessing = false;
            StoreKind_Info info = new StoreKind_Info();
            // In 입력 the code box was cleared by initControl and is read-only, so an insert sends
            // an empty code.
            info.StoreKindCD = this.txtStoreKindCD.Text;
            info.StoreKindNM = this.txtStoreKindNM.Text;

            int focusedRowIndex = -1;
            if (this.inputState == 입력상태.입력)
            {
                // Example: with 7 rows, focusedRowIndex becomes 7. After a reload that returns 8
                // rows, handle 7 is the eighth row, the last one when the grid's sort leaves the
                // new row at the end.
                focusedRowIndex = dt.Rows.Count;
                isProcessing = this.insertData(info);
            }
            else if (this.inputState == 입력상태.수정)
            {
                // The state can be 수정 while no data row is focused; nothing is saved then.
                if (this.grdView.FocusedRowHandle < 0) return;
                focusedRowIndex = this.grdView.FocusedRowHandle;
                info.StoreKindCD = this.grdView.GetFocusedRowCellValue("STORE_KIND_CD").ToString();
                isProcessing = this.updateData(info);
            }
            if (isProcessing)
            {
                // getData may already set focus while it rebinds, which is why the next lines
                // compare the handle before moving it.
                this.getData(this.gridControl);
                // When focus already sits on the target handle no focus event fires, so the row is
                // loaded explicitly.
                if (this.grdView.FocusedRowHandle == focusedRowIndex) this.selectRow(focusedRowIndex);
                else this.grdView.FocusedRowHandle = focusedRowIndex;
            }
        }
        /// <summary>
        /// Returns true only when checkData passes and no exception is thrown. A rejected name or
        /// an error returns false, and saveData then skips the reload.
        /// </summary>
        private bool insertData(StoreKind_Info info)
        {
            // This guard means insertData can never run outside 입력, even when called directly.
            if (this.inputState != 입력상태.입력) return false;
            Common.ShowWaitForm(this);
            try
            {
                if (this.checkData(info))
                {
                    // Arguments are the mode, the configured user ID, the user serial as an
                    // integer, the code, the name and an empty trailing string.
                    string query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetStoreKind_Info, Net_DB.Net_DB_Company, new object[]{
                    "1", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),                    
                    info.StoreKindCD, info.StoreKindNM, string.Empty});

                    if (string.Empty != query)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }
        /// <summary>
        /// Mirrors insertData with mode "2" and a 수정 guard, and returns false in the same cases.
        /// </summary>
        private bool updateData(StoreKind_Info info)
        {
            if (this.inputState != 입력상태.수정) return false;
            Common.ShowWaitForm(this);
            try
            {
                if (this.checkData(info))
                {
                    string query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetStoreKind_Info, Net_DB.Net_DB_Company, new object[]{
                    "2", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),                    
                    info.StoreKindCD, info.StoreKindNM, string.Empty});

                    if (string.Empty != query)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }        
        #endregion [ Insert & Update Data by Save Button ] ==========

        #region [ Check Data ] ==========
        /// <summary>
        /// Rejects a name already present in the loaded list. In edit mode the edited row's own
        /// match is tolerated, since the row keeps its own name. For example, saving an unchanged
        /// name gives 1 match and passes, while inserting that name, or renaming a row to the name
        /// of another row, fails. An empty name fails without any message.
        /// </summary>
        private bool checkData(StoreKind_Info info)
        {
            DataTable dt = this.getDataTable();
            if (null == dt) return false;

            // add is the number of rows allowed to carry the name already: 0 for an insert, and 0
            // or 1 in 수정, depending on whether the edited row still has that exact name.
            int add = 0;
            if (this.inputState == 입력상태.수정)
            {
                // Only the edited row itself (by its code) may already carry the name.
                add = dt.Select("STORE_KIND_CD='" + (info.StoreKindCD ?? string.Empty).Replace("'", "''") + "' AND STORE_KIND_NM='" + (info.StoreKindNM ?? string.Empty).Replace("'", "''") + "'").Length;
            }
            // Quotes are doubled so that DataTable.Select parses names containing an apostrophe.
            DataRow[] rows = dt.Select("STORE_KIND_NM='" + (info.StoreKindNM ?? string.Empty).Replace("'", "''") + "'");
            // The duplicate test runs before the empty-name test. An empty name that matches a row
            // with an empty name therefore shows the duplicate message, not silence.
            if (null != rows && rows.Length > add)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), "info", MessageBoxExButton.OK);
                return false;
            }
            else if (string.Empty == info.StoreKindNM)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns 0 when the query gives no row. This count is the change marker compared in
        /// Activated.
        /// </summary>
        private int getLogDataInputMax()
        {
            // Counts every log row whose BODY contains the text setStoreKind_Info, from any user.
            // Only the total is compared, so the count must grow for Activated to reload.
            int count = 0;
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setStoreKind_Info%'";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The count arrives as a cell value and is converted through its string form.
                count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }
            return count;
        }
        #endregion [ Check Data ] ==========
    }
}
