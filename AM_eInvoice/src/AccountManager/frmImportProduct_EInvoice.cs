/*
 * A dialog for picking the lines of an original bill that a new adjustment bill will carry. When
 * the form is first shown, updateData runs a CALL statement for the original bill's detail rows.
 * prepareData turns those rows into candidate rows with generated detail codes, fills the chosen
 * grid from the caller's table and returns the rest for the available grid. Both grids are bound
 * straight to DataTables, and the four arrow buttons copy row values from one table to the other.
 * Save or Ctrl+S raises WorkFinished with the chosen table and then closes; Cancel, Escape or
 * Ctrl+Q only close.
 */
namespace AccountManager
{
    #region ------------------ IMPORTS ------------------

    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using Utils;

    #endregion

    /// <summary>
    /// Form for choosing the invoice items to adjust.
    /// </summary>
    public class frmImportProduct_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.GroupControl gC_NotChoice;
        private DevExpress.XtraEditors.GroupControl gC_Choice;
        private DevExpress.XtraEditors.SimpleButton btn_Plus_One;
        private DevExpress.XtraEditors.SimpleButton btn_Plus_All;
        private DevExpress.XtraEditors.SimpleButton btn_Minus_One;
        private DevExpress.XtraEditors.SimpleButton btn_Minus_All;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        private HideableGroupRowFooters.MyGridControl grdControl_NotChoice;
        private HideableGroupRowFooters.MyGridView grdView_NotChoice;
        
        private HideableGroupRowFooters.MyGridControl grdControl_Choice;
        private HideableGroupRowFooters.MyGridView grdView_Choice;

        /// <summary>
        /// With the parameterless constructor this stays an empty table with no columns, so
        /// prepareData matches nothing from it and the chosen grid starts empty.
        /// </summary>
        private DataTable _product_Choiced = new DataTable();

        /// <summary>
        /// Static, so every instance of this form draws from one shared sequence.
        /// </summary>
        private static readonly Random _random = new Random();

        #region ---- Windows Form Designer ----
        /// <summary>
        /// The components container is disposed only on an explicit Dispose (disposing true). The
        /// base call runs in every case so the form's own handles are released.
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
        /// Lays out the two group boxes, each with a grid docked to fill it, the four arrow buttons
        /// between them and the bottom panel holding Save and Cancel. The BeginInit and
        /// SuspendLayout calls are paired with EndInit and ResumeLayout at the end, so layout runs
        /// once after all properties are set. The button and group captions set here are replaced
        /// by setLanguageforControls. KeyPreview lets the form's KeyDown handler see shortcut keys
        /// before the focused grid does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportProduct_EInvoice));
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.gC_NotChoice = new DevExpress.XtraEditors.GroupControl();
            this.grdControl_NotChoice = new HideableGroupRowFooters.MyGridControl();
            this.grdView_NotChoice = new HideableGroupRowFooters.MyGridView();
            this.gC_Choice = new DevExpress.XtraEditors.GroupControl();
            this.grdControl_Choice = new HideableGroupRowFooters.MyGridControl();
            this.grdView_Choice = new HideableGroupRowFooters.MyGridView();
            this.btn_Plus_One = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Plus_All = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Minus_One = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Minus_All = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gC_NotChoice)).BeginInit();
            this.gC_NotChoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_NotChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_NotChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Choice)).BeginInit();
            this.gC_Choice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Choice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Choice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.Location = new System.Drawing.Point(864, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 30);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "Save";
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(975, 8);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(90, 30);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Cancel";
            // 
            // gC_NotChoice
            // 
            this.gC_NotChoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gC_NotChoice.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_NotChoice.Appearance.Options.UseFont = true;
            this.gC_NotChoice.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_NotChoice.AppearanceCaption.Options.UseFont = true;
            this.gC_NotChoice.Controls.Add(this.grdControl_NotChoice);
            this.gC_NotChoice.Location = new System.Drawing.Point(6, 8);
            this.gC_NotChoice.Name = "gC_NotChoice";
            this.gC_NotChoice.Size = new System.Drawing.Size(499, 482);
            this.gC_NotChoice.TabIndex = 4;
            this.gC_NotChoice.Text = "List product";
            // 
            // grdControl_NotChoice
            // 
            this.grdControl_NotChoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl_NotChoice.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_NotChoice.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grdControl_NotChoice.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_NotChoice.Location = new System.Drawing.Point(2, 22);
            this.grdControl_NotChoice.MainView = this.grdView_NotChoice;
            this.grdControl_NotChoice.Name = "grdControl_NotChoice";
            this.grdControl_NotChoice.Size = new System.Drawing.Size(495, 458);
            this.grdControl_NotChoice.TabIndex = 19;
            this.grdControl_NotChoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_NotChoice});
            // 
            // grdView_NotChoice
            // 
            this.grdView_NotChoice.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.Empty.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.OddRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.Preview.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.Row.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.VertLine.Options.UseFont = true;
            this.grdView_NotChoice.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_NotChoice.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_NotChoice.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_NotChoice.GridControl = this.grdControl_NotChoice;
            this.grdView_NotChoice.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_NotChoice.Name = "grdView_NotChoice";
            this.grdView_NotChoice.OptionsView.ShowFooter = true;
            this.grdView_NotChoice.OptionsView.ShowGroupPanel = false;
            // 
            // gC_Choice
            // 
            this.gC_Choice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.gC_Choice.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_Choice.Appearance.Options.UseFont = true;
            this.gC_Choice.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_Choice.AppearanceCaption.Options.UseFont = true;
            this.gC_Choice.Controls.Add(this.grdControl_Choice);
            this.gC_Choice.Location = new System.Drawing.Point(589, 8);
            this.gC_Choice.Name = "gC_Choice";
            this.gC_Choice.Size = new System.Drawing.Size(499, 482);
            this.gC_Choice.TabIndex = 5;
            this.gC_Choice.Text = "Allow product";
            // 
            // grdControl_Choice
            // 
            this.grdControl_Choice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl_Choice.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_Choice.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grdControl_Choice.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_Choice.Location = new System.Drawing.Point(2, 22);
            this.grdControl_Choice.MainView = this.grdView_Choice;
            this.grdControl_Choice.Name = "grdControl_Choice";
            this.grdControl_Choice.Size = new System.Drawing.Size(495, 458);
            this.grdControl_Choice.TabIndex = 20;
            this.grdControl_Choice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Choice});
            // 
            // grdView_Choice
            // 
            this.grdView_Choice.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_Choice.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_Choice.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_Choice.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_Choice.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.Empty.Options.UseFont = true;
            this.grdView_Choice.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_Choice.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_Choice.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_Choice.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_Choice.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_Choice.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_Choice.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_Choice.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_Choice.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_Choice.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_Choice.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.OddRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.Preview.Options.UseFont = true;
            this.grdView_Choice.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.Row.Options.UseFont = true;
            this.grdView_Choice.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_Choice.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_Choice.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.VertLine.Options.UseFont = true;
            this.grdView_Choice.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_Choice.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Choice.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_Choice.GridControl = this.grdControl_Choice;
            this.grdView_Choice.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_Choice.Name = "grdView_Choice";
            this.grdView_Choice.OptionsView.ShowFooter = true;
            this.grdView_Choice.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Plus_One
            // 
            this.btn_Plus_One.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Plus_One.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Plus_One.Appearance.Options.UseFont = true;
            this.btn_Plus_One.Location = new System.Drawing.Point(515, 159);
            this.btn_Plus_One.Name = "btn_Plus_One";
            this.btn_Plus_One.Size = new System.Drawing.Size(65, 30);
            this.btn_Plus_One.TabIndex = 6;
            this.btn_Plus_One.Text = ">";
            // 
            // btn_Plus_All
            // 
            this.btn_Plus_All.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Plus_All.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Plus_All.Appearance.Options.UseFont = true;
            this.btn_Plus_All.Location = new System.Drawing.Point(515, 206);
            this.btn_Plus_All.Name = "btn_Plus_All";
            this.btn_Plus_All.Size = new System.Drawing.Size(65, 30);
            this.btn_Plus_All.TabIndex = 7;
            this.btn_Plus_All.Text = ">>";
            // 
            // btn_Minus_One
            // 
            this.btn_Minus_One.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Minus_One.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Minus_One.Appearance.Options.UseFont = true;
            this.btn_Minus_One.Location = new System.Drawing.Point(515, 253);
            this.btn_Minus_One.Name = "btn_Minus_One";
            this.btn_Minus_One.Size = new System.Drawing.Size(65, 30);
            this.btn_Minus_One.TabIndex = 8;
            this.btn_Minus_One.Text = "<";
            // 
            // btn_Minus_All
            // 
            this.btn_Minus_All.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Minus_All.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Minus_All.Appearance.Options.UseFont = true;
            this.btn_Minus_All.Location = new System.Drawing.Point(515, 300);
            this.btn_Minus_All.Name = "btn_Minus_All";
            this.btn_Minus_All.Size = new System.Drawing.Size(65, 30);
            this.btn_Minus_All.TabIndex = 9;
            this.btn_Minus_All.Text = "<<";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btn_Close);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Location = new System.Drawing.Point(6, 496);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1082, 45);
            this.panelControl1.TabIndex = 10;
            // 
            // frmImportProduct_EInvoice
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 547);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_Minus_All);
            this.Controls.Add(this.btn_Minus_One);
            this.Controls.Add(this.btn_Plus_All);
            this.Controls.Add(this.btn_Plus_One);
            this.Controls.Add(this.gC_Choice);
            this.Controls.Add(this.gC_NotChoice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmImportProduct_EInvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gC_NotChoice)).EndInit();
            this.gC_NotChoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_NotChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_NotChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Choice)).EndInit();
            this.gC_Choice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Choice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Choice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Raised only from OnWorkFinished, which btn_OK_Click calls, and its argument is the
        /// chosen grid's DataTable.
        /// </summary>
        public event DeleImport_Product WorkFinished;
        /// <summary>
        /// Defaults to "3", the increase/decrease adjustment, when the parameterless constructor is
        /// used.
        /// </summary>
        private string _sAdjustmentType = "3";
        /// <summary>
        /// The original bill's code, used only to build the query in updateData.
        /// </summary>
        private string _bill_cd_origin = string.Empty;
        /// <summary>
        /// Written into BILL_CD of every candidate row built in prepareData.
        /// </summary>
        private string _bill_cd = string.Empty;

        #region ---- Constructor ----
        /// <summary>
        /// Leaves both bill codes empty, so updateData queries with an empty code.
        /// </summary>
        public frmImportProduct_EInvoice()
        {
            this.InitializeComponent();
            this.registEvent();
            this.setLanguageforControls();
        }

        /// <summary>
        /// product_Choiced holds the rows chosen earlier. prepareData writes STT back into these
        /// rows and copies them into the chosen grid.
        /// </summary>
        public frmImportProduct_EInvoice(DataTable product_Choiced, string bill_cd, string bill_cd_origin, string sAdjustmentType)
        {
            // InitializeComponent must come first, because registEvent and setLanguageforControls
            // use the controls it creates.
            this.InitializeComponent();
            this.registEvent();
            this.setLanguageforControls();

            this._bill_cd = bill_cd;
            this._bill_cd_origin = bill_cd_origin;
            this._sAdjustmentType = sAdjustmentType;
            // Only the reference is stored. prepareData later changes the caller's rows through
            // it.
            this._product_Choiced = product_Choiced;
        }
        #endregion

        #region ---- Event Support ----
        /// <summary>
        /// Passes the chosen grid's own DataTable to the handlers, so changes they make affect that
        /// table. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnWorkFinished()
        {
            if (this.WorkFinished != null)
                this.WorkFinished((DataTable)this.grdControl_Choice.DataSource);
        }
        #endregion

        #region ---- Support Method ----

        /// <summary>
        /// Sets the common font and subscribes the handlers. Both constructors already call
        /// registEvent, so calling this after either of them would attach each handler a second
        /// time and every click would run twice.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            this.registEvent();
        }

        /// <summary>
        /// Called from the constructors and again on Shown. Each call replaces the texts with the
        /// current language's captions for these keys.
        /// </summary>
        private void setLanguageforControls()
        {
            this.btn_OK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            this.btn_Close.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnclose", true);

            this.gC_NotChoice.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("gC_NotChoice", true);
            this.gC_Choice.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("gC_Choice", true);
        }

        /// <summary>
        /// Each column's caption is looked up with its field name as the language key.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                // A prefix test, so any field name starting with IS_INCREASE_ITEM_TEXT gets that
                // caption.
                if (col.FieldName.IndexOf("IS_INCREASE_ITEM_TEXT") == 0)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IS_INCREASE_ITEM_TEXT", true);
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are resized, using the chosen grid's font for both grids.
                if (col.Visible)
                    Common.SetWithForGird(grdControl_Choice.Font , col);
            }
        }
        #endregion

        #region ---- Support Event ----

        /// <summary>
        /// Makes the form use MyFormPainter for its border instead of the skin's default painter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        //Load product information list
        private void frmImportProduct_EInvoice_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown rather than in the constructor, so the wait form can be shown
            // over a form that is already visible.
            this.updateData();
            this.setLanguageforControls();
        }
        
        /// <summary>
        /// Every column is made read-only and unsortable, and hidden except the product name. The
        /// increase/decrease column is shown only for type "5". Display stays ordered by STT
        /// ascending through the custom sort mode.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Without a grid or a view there is nothing to configure, so the method returns
            // quietly.
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            // The auto-filter row sits above the data rows and has a negative row handle, which
            // the "one row" move handlers check for.
            gridView.OptionsView.ShowAutoFilterRow = true;

            // Throws if the bound table has no "STT" column, so the query result must include one.
            gridView.Columns["STT"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView.Columns["STT"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.Visible = false;
                if (col.FieldName == "PRODUCT_NM")
                {
                    col.Visible = true;
                }
                else if (col.FieldName == "IS_INCREASE_ITEM_TEXT" && this._sAdjustmentType == "5")
                {
                    col.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shows a wait form, loads and prepares the rows, binds both grids and configures them,
        /// and then numbers the available grid. Whether this succeeds or fails, captions are
        /// applied and the wait form is closed.
        /// </summary>
        private void updateData()
        {
            Common.ShowWaitForm(this);
            try
            {
                DataTable dtTmp = new DataTable();
                DataTable dt = new DataTable();

                // The original bill code goes into the SQL text as a quoted literal. Backslashes
                // and single quotes are doubled inside it, and null is sent as an empty string.
                string cmd = "CALL billDetail_Select_EInvoice('"
                    + (this._bill_cd_origin ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''")
                    + "');";

                // Runs against the company database and returns the original bill's detail rows.
                // Their schema is reused for both grids.
                dt = BaseSingleton<Net_Procedur>.Instance.executeTable(cmd, Net_DB.Net_DB_Company);

                // Besides returning the available table, this call binds the chosen grid.
                dtTmp = this.prepareData(dt);

                // setGridControlAttribute reads the "STT" column, so both grids must have their
                // data sources before it runs.
                this.grdControl_NotChoice.DataSource = dtTmp;
                
                this.setGridControlAttribute(this.grdControl_Choice);
                this.setGridControlAttribute(this.grdControl_NotChoice);

                // Only the available grid is renumbered here. The chosen grid keeps the STT values
                // it took from its matched rows.
                this.setNoColumnForGrid(this.grdControl_NotChoice);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and either grid may be left unbound. The move
                // handlers check both DataSources for null before they do anything.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // Captions are applied in finally so the grids are labelled even when loading
                // fails.
                this.setLanguageforGridControl(this.grdControl_Choice);
                this.setLanguageforGridControl(this.grdControl_NotChoice);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Builds the "available" table from the original invoice rows and fills the "chosen" grid
        /// from _product_Choiced. Both tables are clones of the query result, so they share its
        /// schema. For an adjustment type other than "3" or "5", both tables stay empty. The chosen
        /// grid's DataSource is set here as a side effect, and updateData relies on that before it
        /// configures the chosen grid.
        /// </summary>
        private DataTable prepareData(DataTable dtTmp)
        {
            // The empty tables made here are replaced right away by the clones below. Clone copies
            // only the columns, not the rows.
            DataTable tNotChoiced = new DataTable();
            DataTable tChoice = new DataTable();

            tNotChoiced = dtTmp.Clone();
            tChoice = dtTmp.Clone();

            // Type "3": each original row becomes one available row. STT numbers the rows 1..n in
            // query order.
            if (this._sAdjustmentType == "3")//điều chỉnh tăng giảm số liệu
            {
                int sTT = 0;
                foreach (DataRow r in dtTmp.Rows)
                {
                        sTT += 1;
                        DataRow rNotChoiced = tNotChoiced.NewRow();
                        tNotChoiced.Rows.Add(rNotChoiced);
                        // The row is added first and its values copied afterwards. The copy
                        // carries the original BILLDETAIL_CD, which is then kept in
                        // BILLDETAIL_CD_ORIGIN.
                        rNotChoiced.ItemArray = r.ItemArray;

                        // Add thêm BILLDETAIL_CD_ORIGIN
                        rNotChoiced["STT"] = sTT;
                        rNotChoiced["BILL_CD"] = this._bill_cd;
                        rNotChoiced["BILLDETAIL_CD_ORIGIN"] = rNotChoiced["BILLDETAIL_CD"];

                        // The new row gets a fresh generated code so it never reuses the original
                        // detail code.
                        rNotChoiced["BILLDETAIL_CD"] = this.getRandBillDetailCD();
                }

                // Rows chosen earlier are matched back by their original detail code. Only the
                // first match moves to the chosen table, where it takes that match's STT. The
                // caller's row keeps its own other values. A chosen row with no match in the
                // original invoice is dropped.
                foreach (DataRow dr in this._product_Choiced.Rows)
                {
                    // The value is placed inside quotes in a DataTable filter expression. A null
                    // or DBNull value becomes '' and matches only rows whose original code is
                    // empty. The caller's table must have a BILLDETAIL_CD_ORIGIN column.
                    DataRow[] row = tNotChoiced.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "'");
                    if (row.Length > 0)
                    {
                        DataRow dR = row[0];
                        dr["STT"] = dR["STT"];
                        // Adding by ItemArray makes a new row in tChoice and maps values by column
                        // position. The caller's table must therefore have its columns in the same
                        // order as the query result.
                        tChoice.Rows.Add(dr.ItemArray);
                        // Removing the match means a second caller row with the same original code
                        // cannot take it again. In type "3" each original row gives one candidate,
                        // so with two such caller rows the second is dropped.
                        tNotChoiced.Rows.Remove(dR);
                    }
                }

            }
            else if (this._sAdjustmentType == "5")// điều chỉnh sai sót
            {
                // Type "5": each original row yields two rows, an increase ("1") and a decrease
                // ("0"). STT counts across both. For example, original rows A and B become A+ = 1,
                // A- = 2, B+ = 3, B- = 4.
                int sTT = 0;
                foreach (DataRow r in dtTmp.Rows)
                {
                    sTT = sTT + 1;
                    DataRow rNotChoiced = tNotChoiced.NewRow();
                    tNotChoiced.Rows.Add(rNotChoiced);
                    rNotChoiced.ItemArray = r.ItemArray;
                    rNotChoiced["STT"] = sTT;
                    rNotChoiced["BILL_CD"] = this._bill_cd;
                    rNotChoiced["BILLDETAIL_CD_ORIGIN"] = rNotChoiced["BILLDETAIL_CD"];
                    rNotChoiced["BILLDETAIL_CD"] = this.getRandBillDetailCD();
                    rNotChoiced["IS_INCREASE_ITEM"] = "1";
                    // The text here comes from the language file. For rows that stay in the
                    // available grid, setNoColumnForGrid later replaces it with the fixed strings
                    // it uses.
                    rNotChoiced["IS_INCREASE_ITEM_TEXT"] = BaseSingleton<LanguageManager>.Instance.getLanguage("IS_INCREASE_ITEM", true);
                    // The original quantity, price, amount and VAT are saved into the *_ORIGIN
                    // columns before the working values are zeroed. Reordering these lines would
                    // save zeros instead.
                    rNotChoiced["QUANTITY_ORIGIN"] = rNotChoiced["QUANTITY"];
                    rNotChoiced["UNIT_PRICE_ORIGIN"] = rNotChoiced["UNIT_PRICE"];
                    rNotChoiced["BILL_AMOUNT_ORIGIN"] = rNotChoiced["BILL_AMOUNT"];
                    rNotChoiced["VAT_ORIGIN"] = rNotChoiced["VAT"];
                    // VAT is copied to VAT_ORIGIN but keeps its value. VAT_AMOUNT and
                    // PAYMENT_AMOUNT are zeroed below without a saved copy.
                    rNotChoiced["QUANTITY"] = 0;
                    rNotChoiced["UNIT_PRICE"] = 0;

                    rNotChoiced["BILL_AMOUNT"] = 0;
                    rNotChoiced["VAT_AMOUNT"] = 0;
                    rNotChoiced["PAYMENT_AMOUNT"] = 0;
                    // The second row is built from the same source row r, not from the increase
                    // row, so it starts from the original values and not from the zeros just
                    // written.
                    sTT = sTT + 1;
                    DataRow rNotChoiced2 = tNotChoiced.NewRow();
                    tNotChoiced.Rows.Add(rNotChoiced2);
                    rNotChoiced2.ItemArray = r.ItemArray;
                    rNotChoiced2["STT"] = sTT;
                    rNotChoiced2["BILL_CD"] = this._bill_cd;
                    rNotChoiced2["BILLDETAIL_CD_ORIGIN"] = rNotChoiced2["BILLDETAIL_CD"];
                    rNotChoiced2["BILLDETAIL_CD"] = this.getRandBillDetailCD();
                    rNotChoiced2["IS_INCREASE_ITEM"] = "0";
                    rNotChoiced2["IS_INCREASE_ITEM_TEXT"] = BaseSingleton<LanguageManager>.Instance.getLanguage("IS_DECREASE_ITEM", true);
                    rNotChoiced2["QUANTITY_ORIGIN"] = rNotChoiced2["QUANTITY"];
                    rNotChoiced2["UNIT_PRICE_ORIGIN"] = rNotChoiced2["UNIT_PRICE"];
                    rNotChoiced2["BILL_AMOUNT_ORIGIN"] = rNotChoiced2["BILL_AMOUNT"];
                    rNotChoiced2["VAT_ORIGIN"] = rNotChoiced2["VAT"];
                    rNotChoiced2["QUANTITY"] = 0;
                    rNotChoiced2["UNIT_PRICE"] = 0;

                    rNotChoiced2["BILL_AMOUNT"] = 0;
                    rNotChoiced2["VAT_AMOUNT"] = 0;
                    rNotChoiced2["PAYMENT_AMOUNT"] = 0;
                }

                foreach (DataRow dr in this._product_Choiced.Rows)
                {
                    // The match here also includes IS_INCREASE_ITEM, so the increase and the
                    // decrease for one item are chosen independently.
                    DataRow[] row = tNotChoiced.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "' AND IS_INCREASE_ITEM = '" + dr["IS_INCREASE_ITEM"] + "'");
                    if (row.Length > 0)
                    {
                        DataRow dR = row[0];
                        // The caller's row takes the STT of its matched candidate. The chosen
                        // grid's STT sort then places it where that candidate stood.
                        dr["STT"] = dR["STT"];

                        tChoice.Rows.Add(dr.ItemArray);

                        tNotChoiced.Rows.Remove(dR);
                    }
                }
            }

            // Every call rebinds the chosen grid to a new table, so rows moved earlier are
            // replaced by whatever matches the caller's table now.
            this.grdControl_Choice.DataSource = tChoice;

            return tNotChoiced;
        }

        /// <summary>
        /// Renumbers STT 1..n in the order the view currently shows. It also sets the increase or
        /// decrease text from IS_INCREASE_ITEM. Rows whose flag is neither "1" nor "0" keep their
        /// text.
        /// </summary>
        private void setNoColumnForGrid(DevExpress.XtraGrid.GridControl grid)
        {
            // Works through the view rather than the table, so numbering follows the order and
            // filtering shown on screen. With STT sorted ascending and no filter, this keeps the
            // relative order from prepareData and closes gaps left by matched rows, for example
            // 1,3,4 becomes 1,2,3.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int i = 0;
            for (int index = 0; index < gridView.RowCount; index++)
            {
                i += 1;
                gridView.SetRowCellValue(index, "STT", i);
                // Appending "" turns a null or DBNull value into an empty string, so such rows
                // match neither branch.
                if (gridView.GetRowCellValue(index, "IS_INCREASE_ITEM") + "" == "1")
                {
                    gridView.SetRowCellValue(index, "IS_INCREASE_ITEM_TEXT", "Tăng");
                }
                else if (gridView.GetRowCellValue(index, "IS_INCREASE_ITEM") + "" == "0")
                {
                    gridView.SetRowCellValue(index, "IS_INCREASE_ITEM_TEXT", "Giảm");
                }
            }
        }

        /// <summary>
        /// Returns "Rand_" + VarUSERSN + a random int. It draws again until no row in the available
        /// grid's table has that BILLDETAIL_CD. If that table is null or empty, the first value is
        /// accepted.
        /// </summary>
        private string getRandBillDetailCD()
        {
            string rand = string.Empty;
            // The shared static Random is used because separate instances created close together
            // can be seeded alike and repeat values.
            Random rd = _random;
            int num = rd.Next();

            rand = "Rand_" + Common.VarUSERSN + num;

            // On the first load this is still null, because updateData binds the table only after
            // prepareData returns. In that case the first draw is returned without a check.
            DataTable dt = (DataTable)this.grdControl_NotChoice.DataSource;
            bool reRand = true;
            while (reRand)
            {
                // For example, with codes A and B in the table and B drawn, A clears reRand, B
                // matches, a new code is drawn and the loop breaks. The while loop then scans
                // again from A.
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool duplicateFound = false;

                    // When the codes collide, a new candidate is drawn and the whole table is
                    // scanned again from the start.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string billdetail_cd = dr["BILLDETAIL_CD"].ToString();
                        if (billdetail_cd == rand)
                        {
                            num = rd.Next();
                            rand = "Rand_" + Common.VarUSERSN + num;
                            duplicateFound = true;
                        }

                        if (duplicateFound)
                        {
                            reRand = true;
                            break;
                        }

                        // The flag is cleared after each row that does not match. If the scan ends
                        // without a match it stays false and the while loop exits.
                        reRand = false;
                    }

                }
                else
                {
                    reRand = false;
                }
            }

            return rand;
        }
        #endregion

        #region ---- Reg Events ----
        /// <summary>
        /// Reg event current form
        /// </summary>
        private void registEvent()
        {
            // Each line adds one handler, so this method must run only once per instance.
            this.Shown += frmImportProduct_EInvoice_Shown;
            this.KeyDown += frmImportProduct_EInvoice_KeyDown;
            this.btn_OK.Click += btn_OK_Click;
            this.btn_Close.Click += btn_Close_Click;
            this.btn_Plus_One.Click += btn_Plus_One_Click;
            this.btn_Plus_All.Click += btn_Plus_All_Click;
            this.btn_Minus_One.Click += btn_Minus_One_Click;
            this.btn_Minus_All.Click += btn_Minus_All_Click;
        }
        #endregion

        #region ---- Event Form ----
        /// <summary>
        /// Key down event of the form
        /// </summary>
        void frmImportProduct_EInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press closes the current tooltip, before the shortcut keys are checked.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();

            // KeyData includes modifier keys, so Shift+Escape or Ctrl+Shift+S match no case and
            // are ignored.
            switch (e.KeyData)
            {
                // Ctrl+S behaves like Save. Escape and Ctrl+Q close without raising WorkFinished.
                case Keys.Control | Keys.S:
                    {
                        this.btn_OK_Click(null, null);
                        return;
                    }
                // Keys.None is zero, so this case is plain Escape.
                case Keys.None | Keys.Escape:
                case Keys.Control | Keys.Q:
                    {
                        this.btn_Close_Click(null, null);
                        return;
                    }
            }
        }

        /// <summary>
        /// The event is raised before Close so the handlers still see the chosen rows.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Handlers get the live bound table, not a copy, so anything they keep refers to the
            // same rows the grid shows.
            this.OnWorkFinished();
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves every chosen row back, including rows the chosen grid's auto filter hides, because
        /// it works on the table and not the view.
        /// </summary>
        private void btn_Minus_All_Click(object sender, EventArgs e)
        {
            if (this.grdControl_NotChoice.DataSource != null && this.grdControl_Choice.DataSource != null)
            {
                DataTable dtNotChoice = (DataTable)this.grdControl_NotChoice.DataSource;
                DataTable dtChoice = (DataTable)this.grdControl_Choice.DataSource;

                // All chosen rows are appended after the existing available rows, so STT values
                // can end up out of order in the table until it is renumbered.
                foreach (DataRow r in dtChoice.Rows)
                {
                    DataRow dr = dtNotChoice.NewRow();
                    dtNotChoice.Rows.Add(dr);
                    dr.ItemArray = r.ItemArray;
                }

                // Clear empties the table but keeps it bound to the grid, so later moves still
                // find a non-null DataSource.
                dtChoice.Clear();
            }
        }

        void btn_Minus_One_Click(object sender, EventArgs e)
        {
            // A negative FocusedRowHandle, such as the auto-filter row, means no data row is
            // focused, so nothing moves.
            if (this.grdControl_NotChoice.DataSource != null && this.grdControl_Choice.DataSource != null && grdView_Choice.FocusedRowHandle >= 0)
            {
                DataTable dtNotChoice = (DataTable)this.grdControl_NotChoice.DataSource;
                DataTable dtChoice = (DataTable)this.grdControl_Choice.DataSource;

                // The focused row handle is turned into the bound DataRow so its values can be
                // copied.
                DataRow dr1 = grdView_Choice.GetDataRow(grdView_Choice.FocusedRowHandle);

                // The row is copied by values into a new row of the other table, because a DataRow
                // cannot belong to two tables. Only then is the source removed.
                DataRow dr = dtNotChoice.NewRow();
                dtNotChoice.Rows.Add(dr);
                dr.ItemArray = dr1.ItemArray;

                // The source row is removed only after the copy is added, so a failed add leaves
                // the row where it was.
                dtChoice.Rows.Remove(dr1);
            }
        }

        /// <summary>
        /// Mirror of btn_Minus_All_Click: copies every available row, including filtered-out ones,
        /// into the chosen table, then clears the available table.
        /// </summary>
        void btn_Plus_All_Click(object sender, EventArgs e)
        {
            if (this.grdControl_NotChoice.DataSource != null && this.grdControl_Choice.DataSource != null)
            {
                DataTable dtNotChoice = (DataTable)this.grdControl_NotChoice.DataSource;
                DataTable dtChoice = (DataTable)this.grdControl_Choice.DataSource;

                foreach (DataRow r in dtNotChoice.Rows)
                {
                    DataRow dr = dtChoice.NewRow();
                    dtChoice.Rows.Add(dr);
                    dr.ItemArray = r.ItemArray;
                }

                dtNotChoice.Clear();
            }
        }

        /// <summary>
        /// Mirror of btn_Minus_One_Click in the other direction. The row keeps its STT, so the
        /// chosen grid's ascending STT sort places it among the rows already chosen.
        /// </summary>
        void btn_Plus_One_Click(object sender, EventArgs e)
        {
            if (this.grdControl_NotChoice.DataSource != null && this.grdControl_Choice.DataSource != null && grdView_NotChoice.FocusedRowHandle >= 0)
            {
                DataTable dtNotChoice = (DataTable)this.grdControl_NotChoice.DataSource;
                DataTable dtChoice = (DataTable)this.grdControl_Choice.DataSource;

                DataRow dr1 = grdView_NotChoice.GetDataRow(grdView_NotChoice.FocusedRowHandle);

                DataRow dr = dtChoice.NewRow();
                dtChoice.Rows.Add(dr);
                dr.ItemArray = dr1.ItemArray;

                dtNotChoice.Rows.Remove(dr1);
            }
        }
        #endregion

        /// <summary>
        /// Handlers receive the chosen grid's DataTable when Save is pressed.
        /// </summary>
        public delegate void DeleImport_Product(DataTable dtChoiced);
    }
}
