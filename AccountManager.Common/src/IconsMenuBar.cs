/*
 * Builds a horizontal bar of up to eight clickable icons and forwards each click to a method on
 * the host form. A bit mask given at construction chooses which icons are visible.
 * ChangeEnableIcons applies that mask in Controls order, then AutoChangePosition packs the visible
 * icons left to right and inserts vertical separators after tagged icons. A click passes the
 * icon's Name to ShortKey, which maps it to a method name and calls that method on ParentForm by
 * reflection, wrapping delete and save in a wait form. The bar also tracks whether the edit icon
 * is enabled, and hovering an icon shows a localized tooltip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public class IconsMenuBar : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constants
        /// <summary>
        /// Horizontal gap in pixels between an icon and the next icon or separator.
        /// AutoChangePosition uses it both before and after each separator.
        /// </summary>
        private const int ITEM_SPACE = 7;

        private DevExpress.XtraEditors.PictureEdit peAdd;
        private DevExpress.XtraEditors.PictureEdit peEdit;
        private DevExpress.XtraEditors.PictureEdit peDelete;
        private DevExpress.XtraEditors.PictureEdit peSelect;
        private DevExpress.XtraEditors.PictureEdit peCancel;
        private DevExpress.XtraEditors.PictureEdit pePrint;
        private DevExpress.XtraEditors.PictureEdit peClose;
        private DevExpress.XtraEditors.PictureEdit peSave;
        /// <summary>
        /// All eight icons share this one controller, which the designer code assigns to each of
        /// them. The hover handlers reach it through the sender rather than through this field.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;

        protected override void Dispose(bool disposing)
        {
            // components owns only the tooltip controller. The PictureEdits and separators are
            // disposed as child controls by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Locations set here are overwritten by AutoChangePosition at runtime. The order of
        /// the Controls.Add calls, and the Tag "1" on peDelete, peSave and peCancel, do matter:
        /// they decide each icon's mask bit and which icons draw a separator. peEdit starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IconsMenuBar));
            this.peAdd = new DevExpress.XtraEditors.PictureEdit();
            this.peEdit = new DevExpress.XtraEditors.PictureEdit();
            this.peDelete = new DevExpress.XtraEditors.PictureEdit();
            this.peSelect = new DevExpress.XtraEditors.PictureEdit();
            this.peCancel = new DevExpress.XtraEditors.PictureEdit();
            this.pePrint = new DevExpress.XtraEditors.PictureEdit();
            this.peClose = new DevExpress.XtraEditors.PictureEdit();
            this.peSave = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.peAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSave.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // peAdd
            // 
            this.peAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peAdd.EditValue = ((object)(resources.GetObject("peAdd.EditValue")));
            this.peAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peAdd.Location = new System.Drawing.Point(3, 0);
            this.peAdd.Name = "peAdd";
            this.peAdd.Properties.AllowFocused = false;
            this.peAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peAdd.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peAdd.Properties.Appearance.Options.UseBackColor = true;
            this.peAdd.Properties.Appearance.Options.UseFont = true;
            this.peAdd.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peAdd.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peAdd.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peAdd.Properties.AppearanceFocused.Options.UseFont = true;
            this.peAdd.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peAdd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peAdd.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peAdd.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peAdd.Properties.ReadOnly = true;
            this.peAdd.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peAdd.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peAdd.Size = new System.Drawing.Size(32, 37);
            this.peAdd.TabIndex = 18;
            this.peAdd.ToolTipController = this.toolTipController;
            // 
            // peEdit
            // 
            this.peEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peEdit.EditValue = ((object)(resources.GetObject("peEdit.EditValue")));
            this.peEdit.Enabled = false;
            this.peEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peEdit.Location = new System.Drawing.Point(40, 0);
            this.peEdit.Name = "peEdit";
            this.peEdit.Properties.AllowFocused = false;
            this.peEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peEdit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peEdit.Properties.Appearance.Options.UseBackColor = true;
            this.peEdit.Properties.Appearance.Options.UseFont = true;
            this.peEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.peEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peEdit.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peEdit.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peEdit.Properties.ReadOnly = true;
            this.peEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peEdit.Size = new System.Drawing.Size(32, 37);
            this.peEdit.TabIndex = 19;
            this.peEdit.ToolTipController = this.toolTipController;
            // 
            // peDelete
            // 
            this.peDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDelete.EditValue = ((object)(resources.GetObject("peDelete.EditValue")));
            this.peDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peDelete.Location = new System.Drawing.Point(77, 0);
            this.peDelete.Name = "peDelete";
            this.peDelete.Properties.AllowFocused = false;
            this.peDelete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDelete.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peDelete.Properties.Appearance.Options.UseBackColor = true;
            this.peDelete.Properties.Appearance.Options.UseFont = true;
            this.peDelete.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peDelete.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peDelete.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peDelete.Properties.AppearanceFocused.Options.UseFont = true;
            this.peDelete.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peDelete.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDelete.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peDelete.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peDelete.Properties.ReadOnly = true;
            this.peDelete.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peDelete.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peDelete.Size = new System.Drawing.Size(32, 37);
            this.peDelete.TabIndex = 20;
            this.peDelete.Tag = "1";
            this.peDelete.ToolTipController = this.toolTipController;
            // 
            // peSelect
            // 
            this.peSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peSelect.EditValue = ((object)(resources.GetObject("peSelect.EditValue")));
            this.peSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peSelect.Location = new System.Drawing.Point(171, 0);
            this.peSelect.Name = "peSelect";
            this.peSelect.Properties.AllowFocused = false;
            this.peSelect.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSelect.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSelect.Properties.Appearance.Options.UseBackColor = true;
            this.peSelect.Properties.Appearance.Options.UseFont = true;
            this.peSelect.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSelect.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peSelect.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSelect.Properties.AppearanceFocused.Options.UseFont = true;
            this.peSelect.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSelect.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peSelect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSelect.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peSelect.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peSelect.Properties.ReadOnly = true;
            this.peSelect.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peSelect.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peSelect.Size = new System.Drawing.Size(32, 37);
            this.peSelect.TabIndex = 21;
            this.peSelect.ToolTipController = this.toolTipController;
            // 
            // peCancel
            // 
            this.peCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peCancel.EditValue = ((object)(resources.GetObject("peCancel.EditValue")));
            this.peCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peCancel.Location = new System.Drawing.Point(209, 0);
            this.peCancel.Name = "peCancel";
            this.peCancel.Properties.AllowFocused = false;
            this.peCancel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCancel.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peCancel.Properties.Appearance.Options.UseBackColor = true;
            this.peCancel.Properties.Appearance.Options.UseFont = true;
            this.peCancel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peCancel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peCancel.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peCancel.Properties.AppearanceFocused.Options.UseFont = true;
            this.peCancel.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peCancel.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peCancel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peCancel.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peCancel.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peCancel.Properties.ReadOnly = true;
            this.peCancel.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peCancel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peCancel.Size = new System.Drawing.Size(32, 37);
            this.peCancel.TabIndex = 22;
            this.peCancel.Tag = "1";
            this.peCancel.ToolTipController = this.toolTipController;
            // 
            // pePrint
            // 
            this.pePrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pePrint.EditValue = ((object)(resources.GetObject("pePrint.EditValue")));
            this.pePrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pePrint.Location = new System.Drawing.Point(247, 0);
            this.pePrint.Name = "pePrint";
            this.pePrint.Properties.AllowFocused = false;
            this.pePrint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pePrint.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pePrint.Properties.Appearance.Options.UseBackColor = true;
            this.pePrint.Properties.Appearance.Options.UseFont = true;
            this.pePrint.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.pePrint.Properties.AppearanceDisabled.Options.UseFont = true;
            this.pePrint.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.pePrint.Properties.AppearanceFocused.Options.UseFont = true;
            this.pePrint.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.pePrint.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.pePrint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pePrint.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.pePrint.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pePrint.Properties.ReadOnly = true;
            this.pePrint.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.pePrint.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pePrint.Size = new System.Drawing.Size(32, 37);
            this.pePrint.TabIndex = 23;
            this.pePrint.ToolTipController = this.toolTipController;
            // 
            // peClose
            // 
            this.peClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peClose.EditValue = ((object)(resources.GetObject("peClose.EditValue")));
            this.peClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peClose.Location = new System.Drawing.Point(285, 0);
            this.peClose.Name = "peClose";
            this.peClose.Properties.AllowFocused = false;
            this.peClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peClose.Properties.Appearance.Options.UseBackColor = true;
            this.peClose.Properties.Appearance.Options.UseFont = true;
            this.peClose.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peClose.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peClose.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peClose.Properties.AppearanceFocused.Options.UseFont = true;
            this.peClose.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peClose.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peClose.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peClose.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peClose.Properties.ReadOnly = true;
            this.peClose.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peClose.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peClose.Size = new System.Drawing.Size(32, 37);
            this.peClose.TabIndex = 24;
            this.peClose.ToolTipController = this.toolTipController;
            // 
            // peSave
            // 
            this.peSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peSave.EditValue = ((object)(resources.GetObject("peSave.EditValue")));
            this.peSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.peSave.Location = new System.Drawing.Point(115, 0);
            this.peSave.Name = "peSave";
            this.peSave.Properties.AllowFocused = false;
            this.peSave.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSave.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSave.Properties.Appearance.Options.UseBackColor = true;
            this.peSave.Properties.Appearance.Options.UseFont = true;
            this.peSave.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSave.Properties.AppearanceDisabled.Options.UseFont = true;
            this.peSave.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSave.Properties.AppearanceFocused.Options.UseFont = true;
            this.peSave.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.peSave.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.peSave.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSave.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.peSave.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.peSave.Properties.ReadOnly = true;
            this.peSave.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.peSave.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peSave.Size = new System.Drawing.Size(32, 37);
            this.peSave.TabIndex = 25;
            this.peSave.Tag = "1";
            this.peSave.ToolTipController = this.toolTipController;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.AppearanceTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.toolTipController.AppearanceTitle.Options.UseFont = true;
            this.toolTipController.RoundRadius = 15;
            // 
            // IconsMenuBar
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.peAdd);
            this.Controls.Add(this.peEdit);
            this.Controls.Add(this.peDelete);
            this.Controls.Add(this.peSave);
            this.Controls.Add(this.peSelect);
            this.Controls.Add(this.peCancel);
            this.Controls.Add(this.pePrint);
            this.Controls.Add(this.peClose);
            this.Name = "IconsMenuBar";
            this.Size = new System.Drawing.Size(324, 39);
            ((System.ComponentModel.ISupportInitialize)(this.peAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSave.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Member Variables : for new Component
        /// <summary>
        /// Holds the tooltip controller so that Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The default 128 is only the peClose bit, so a bar built with the parameterless
        /// constructor shows just the close icon.
        /// </summary>
        private int iconMenuFlag = (int)IconsMenu.IconsMenu_Close; //(default)
        #endregion

        #region Constructor
        /// <summary>
        /// With no argument, the flag keeps its field default, so only the close icon is shown.
        /// </summary>
        public IconsMenuBar()
        {
            InitializeComponent();

            // Handlers need the controls, and Initialization needs both the controls and the flag,
            // so this order is required.
            RegistEvents();
            Initialization();
        }

        public IconsMenuBar(int _iconMenuFlag)
        {
            // The flag must be set before Initialization, which applies it once. Changing the
            // field later does not re-layout the bar.
            iconMenuFlag = _iconMenuFlag;

            InitializeComponent();
            RegistEvents();
            Initialization();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Initial All Component
        /// </summary>
        private void Initialization()
        {
            // The mask and the layout are applied here once. Nothing else in this class calls
            // ChangeEnableIcons again.
            UpdateUI();
            ChangeEnableIcons();
        }

        /// <summary>
        /// Regist Event to Component
        /// </summary>
        private void RegistEvents()
        {
            // All eight clicks share one handler, which tells the icons apart by Name.
            // RegistEvents must run only once per instance; a second call would subscribe every
            // handler again, and each click would then invoke the host method twice.
            this.peAdd.Click += new EventHandler(Image_Click);
            this.peEdit.Click += new EventHandler(Image_Click);
            this.peDelete.Click += new EventHandler(Image_Click);
            this.peSave.Click += new EventHandler(Image_Click);
            this.peSelect.Click += new EventHandler(Image_Click);
            this.peCancel.Click += new EventHandler(Image_Click);
            this.pePrint.Click += new EventHandler(Image_Click);
            this.peClose.Click += new EventHandler(Image_Click);
            // Each icon has its own hover handler only because each one needs a different language
            // key.
            this.peAdd.MouseEnter += new EventHandler(peAdd_MouseEnter);
            this.peEdit.MouseEnter += new EventHandler(peEdit_MouseEnter);
            this.peDelete.MouseEnter += new EventHandler(peDelete_MouseEnter);
            this.peSave.MouseEnter += new EventHandler(peSave_MouseEnter);
            this.peSelect.MouseEnter += new EventHandler(peSelect_MouseEnter);
            this.peCancel.MouseEnter += new EventHandler(peCancel_MouseEnter);
            this.pePrint.MouseEnter += new EventHandler(pePrint_MouseEnter);
            this.peClose.MouseEnter += new EventHandler(peClose_MouseEnter);
        }

        /// <summary>
        /// Update All Component
        /// </summary>
        private void UpdateUI()
        {
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peAdd_MouseEnter(object sender, EventArgs e)
        {
            // The sender is assumed to be a PictureEdit. The tooltip text is looked up by resource
            // key on every hover, so it follows the current language.
            PictureEdit ctrl = sender as PictureEdit;
            // Returns without showing a hint when the icon has no controller. Every icon on this
            // bar gets one in InitializeComponent, so the return matters only when these public
            // handlers are attached to other PictureEdits.
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btninsert", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peEdit_MouseEnter(object sender, EventArgs e)
        {
            // Same pattern as the add handler, using the key for the edit tooltip.
            DevExpress.XtraEditors.PictureEdit ctrl = sender as DevExpress.XtraEditors.PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btnedit", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peDelete_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btndelete", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peSave_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            // This key is written "btnSave", while the other keys are all lowercase. The key
            // passed here must match the language table exactly.
            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btnSave", true));
        }


        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peSelect_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btnselect", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peCancel_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btncancel", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void pePrint_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btnprint", true));
        }

        /// <summary>
        /// Show Tool-Tip in Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void peClose_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit ctrl = sender as PictureEdit;
            if (null == ctrl.ToolTipController) return;

            ctrl.ToolTipController.ShowHint(LanguageManager.Instance.getLanguage("btnclose", true));
        }

        /// <summary>
        /// Action for All Image Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_Click(object sender, EventArgs e)
        {
            // The control's Name selects the action in ShortKey, so renaming a PictureEdit
            // disconnects its button.
            PictureEdit imgCtrl = sender as PictureEdit;
            ShortKey(imgCtrl.Name);
        }


        /// <summary>
        /// 機能MENUのHOTKEYイベント
        /// </summary>
        /// <param name="imageName"></param>
        private void ShortKey(string imageName)
        {
            // A toolbar that is not yet on a form has no target, so clicks are ignored.
            if (this.ParentForm == null) return;

            // Records whether a wait form was opened, so that only delete and save close one in
            // the finally block.
            bool bCheck = false;
            try
            {

                // call parentForm's member : Method
                string selectName = string.Empty;
                // Maps the icon Name to the name of a host method. For example, "pePrint" becomes
                // "PrintData".
                switch (imageName)
                {
                    case "peAdd": selectName = "InsertData"; break;
                    case "peEdit":
                        // Only these two host forms, matched by form Name, get a separate
                        // UpdateData. Every other form handles edit through InsertData.
                        if (this.ParentForm.Name.Equals("FormCHIT") || this.ParentForm.Name.Equals("frmFixedAssets"))
                            selectName = "UpdateData";
                        else
                            selectName = "InsertData";

                        // Edit is turned off after use and turned back on only by peSelect, so it
                        // is available only after a record has been selected.
                        this.peEdit.Enabled = false;
                        break;
                    // The wait form is shown only for delete and save. bCheck makes sure the
                    // finally block closes it even if the invoked method throws.
                    case "peDelete": Common.ShowWaitForm(this.ParentForm); bCheck = true; selectName = "DeleteData"; break;
                    case "peSave": Common.ShowWaitForm(this.ParentForm); bCheck = true; selectName = "SaveData"; break;
                    // peEdit is enabled before the host method runs. It therefore stays enabled
                    // even when the form has no SelectData or SelectData throws.
                    case "peSelect": selectName = "SelectData";
                        this.peEdit.Enabled = true;
                        break;
                    // Cancel clears the selection state, so edit is unavailable until the next
                    // select.
                    case "peCancel": selectName = "CancelData";
                        this.peEdit.Enabled = false;
                        break;
                    case "pePrint": selectName = "PrintData"; break;
                    case "peClose": selectName = "CloseData"; break;
                    // An unknown name leaves selectName empty, so the check below skips the
                    // reflective call and nothing is invoked.
                    default: break;
                }

                // Only a non-empty method name reaches InvokeMember, because an empty name cannot
                // be called.
                if(!StringUtil.IsNullOrWhiteSpace(selectName))
                {
                    Type parentType = this.ParentForm.GetType();
                    if(null != parentType)
                    {
                        // The host action is called by name through reflection, as a public
                        // instance method with no parameters on the actual form type. Renaming the
                        // method on a form breaks this link without any compile error.
                        parentType.InvokeMember(selectName, BindingFlags.InvokeMethod, null, this.ParentForm, null);       
                    }
                }
            }

            catch (Exception ex)
            {
                // A host form that lacks the named method raises MissingMethodException. That
                // exception is swallowed, so forms only need to implement the actions they use.
                // Any other failure from the invoked method is shown and traced with its own
                // text, unwrapped from the TargetInvocationException that reflection adds.
                if(ex.GetType() != typeof(System.MissingMethodException))
                {
                    // Reflection wraps exceptions thrown by the host method in
                    // TargetInvocationException. Unwrapping it shows the user the host's own
                    // message rather than the generic wrapper text.
                    if (ex is TargetInvocationException && null != ex.InnerException) ex = ex.InnerException;
                    Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.HINT, ex.Message);
                }
            }
            finally
            {
                // Runs on both success and failure. Without it, an exception in DeleteData or
                // SaveData would leave the wait form open.
                if(bCheck)
                {
                    Common.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Change Button's Position if they are changed
        /// </summary>
        private void AutoChangePosition()
        {
            // Layout starts at (5, 3) and ignores the designer Locations, which are overwritten
            // for every visible button.
            Point location = new Point(5, 3);
            // Counts every control visited, visible or not, so that it matches the index in
            // Controls.
            int count = 0;
            foreach (Control c in this.Controls)
            {
                // Hidden buttons and non-PictureEdit controls still advance count, so count stays
                // the index in Controls. That index is what the count == 2 test below relies on.
                if (!c.Visible || !c.GetType().Equals(typeof(DevExpress.XtraEditors.PictureEdit))) { count++; continue; }

                // Only visible PictureEdits reach this point. Hidden icons therefore take up no
                // space, and the icons after them shift left.
                c.Location = location;
                // Seperator
                if (null != c.Tag && c.Tag.ToString().Equals("1"))
                {
                    // Index 2 is peDelete. When peSave is visible it comes next and draws its own
                    // separator, so peDelete draws none. This keeps two separators from sitting
                    // side by side.
                    if (count == 2)
                    {
                        // Checks peSave's current visibility, which ChangeEnableIcons set just
                        // before this layout pass.
                        if (!peSave.Visible)
                        {
                            // A separator is 2 px wide. It is placed ITEM_SPACE past the button,
                            // and the next button starts ITEM_SPACE + 2 after it. For example, a
                            // 32 px button at x=5 puts the separator at 44 and the next button at
                            // 53.
                            location.Offset(c.Width + ITEM_SPACE, 0);
                            CreateSeparator(location.X);
                            location.Offset(ITEM_SPACE + 2, 0);
                        }
                        else
                        {
                            // peSave follows directly at the next slot and will draw the separator
                            // after itself. For example, with all icons visible, peDelete sits at
                            // 83 and peSave at 122.
                            location.Offset(c.Width + ITEM_SPACE, 0);
                        }
                    }
                    else
                    {
                        // This path is taken by peSave and peCancel. With all icons visible,
                        // peSave at 122 puts its separator at 161 and peSelect at 170.
                        location.Offset(c.Width + ITEM_SPACE, 0);
                        CreateSeparator(location.X);
                        location.Offset(ITEM_SPACE + 2, 0);
                    }
                }
                else
                {
                    // Plain buttons advance by width plus ITEM_SPACE, for example from 5 to 44 for
                    // a 32 px icon.
                    location.Offset(c.Width + ITEM_SPACE, 0);
                }

                count++;
            }
        }

        /// <summary>
        /// Change enable states of buttons
        /// </summary>
        private void ChangeEnableIcons()
        {
            // Separators are removed first so they do not take bits from the mask loop below or
            // get laid out as buttons.
            RemoveSeparators();

            // The bit for the control currently being visited; it starts at the lowest bit for the
            // first control.
            int tempFlag = 1;
            foreach (Control c in this.Controls)
            {
                // Each control in Controls order gets one bit of iconMenuFlag, so the order of
                // Controls.Add in InitializeComponent defines the mask: peAdd=1, peEdit=2,
                // peDelete=4, peSave=8, peSelect=16, peCancel=32, pePrint=64, peClose=128. For
                // example, 1+4+128=133 shows add, delete and close.
                c.Visible = (0 == (this.iconMenuFlag & tempFlag)) ? false : true;
                // Doubling moves the test to the next bit, so the eight icons use bits 1 to 128.
                // Any higher bits in the flag have no icon to act on.
                tempFlag *= 2;
            }

            // Layout runs after visibility is set because it skips hidden icons. With flag 133,
            // peAdd is placed at 5, peDelete at 44 with a separator at 83, and peClose at 92.
            AutoChangePosition();
        }
        /// <summary>
        /// 垂直線を作る
        /// </summary>
        /// <param name="x"></param>
        private void CreateSeparator(int x)
        {
            // A borderless label cannot draw a line by itself. The Office2003 border on a 2 px
            // wide label is what draws the vertical line.
            DevExpress.XtraEditors.LabelControl sep = new DevExpress.XtraEditors.LabelControl();
            // Turning off auto sizing is what lets the fixed 2x24 Size below take effect instead
            // of being recomputed from the empty text.
            sep.AutoSizeMode = LabelAutoSizeMode.None;
            sep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            // y=5 with a height of 24 places the line inside the 37 px icon height.
            sep.Location = new Point(x, 5);
            sep.Size = new Size(2, 24);
            // The separator is added to Controls after the buttons, so it comes after them in
            // Controls order.
            this.Controls.Add(sep);
        }

        /// <summary>
        /// 垂直線を削除
        /// </summary>
        private void RemoveSeparators()
        {
            // Removes every child whose type is exactly LabelControl. The method therefore assumes
            // that separators are the only labels on the bar; a label added for any other purpose
            // would be removed too.
            foreach (Control c in this.Controls)
            { if (c.GetType().Equals(typeof(DevExpress.XtraEditors.LabelControl))) this.Controls.Remove(c); }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Call this method after besed event
        /// </summary>
        /// <param name="selectName"></param>
        public void ChangeMenuControl(string selectName)
        {
            switch (selectName)
            {
                case "InsertData":
                    break;
                case "DeleteData":
                    break;
                case "SelectData":
                    break;
                case "CancelData":
                    break;
                case "PrintData":
                    break;
                case "CloseData":
                    break;
            }
        }
        #endregion
    }
}
