// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its MainView over its DataSource. The view is drawn by a WinForms DataGridView inside the control
    /// (with a find panel above it and a footer below it); mouse and keyboard events reach the view.
    /// Views are made through registrators (AvailableViews): a subclass adds its own in RegisterAvailableViewsCore
    /// and picks its default in CreateDefaultView.
    /// </summary>
    public partial class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = -999997;

        /// <summary>The auto-filter row's handle (the same row as AutoFilterRowHandle).</summary>
        public static int FilterRowHandle { get { return AutoFilterRowHandle; } }

        readonly ViewRepositoryCollection viewCollection;
        readonly InfoCollection availableViews = new InfoCollection();
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        readonly ControlNavigator embeddedNavigator = new ControlNavigator();
        readonly AppearanceObject appearance = new AppearanceObject(), appearanceCaption = new AppearanceObject();
        BaseView mainView, focusedView;
        object dataSource;
        string dataMember = "";
        int initCount, updateCount;
        internal readonly GridDisplay Display;
        internal readonly GridFooter Footer;
        internal readonly DevExpress.XtraGrid.Controls.FindControl FindPanel;

        public GridControl()
        {
            viewCollection = new ViewRepositoryCollection(this);
            RegisterAvailableViewsCore(availableViews);
            SetStyle(ControlStyles.ContainerControl | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            Display = new GridDisplay(this) { Dock = DockStyle.Fill };
            Footer = new GridFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            FindPanel = new DevExpress.XtraGrid.Controls.FindControl(this) { Dock = DockStyle.Top, Visible = false };
            Controls.Add(Display);
            Controls.Add(Footer);
            Controls.Add(FindPanel);
            Size = new Size(400, 200);
        }

        // ---- views -----------------------------------------------------------------------------

        /// <summary>Adds the views this grid can make (GridView and BandedGridView); override to add more.</summary>
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
            collection.Add(new BandedGridInfoRegistrator());
        }

        internal InfoCollection AvailableViews { get { return availableViews; } }

        /// <summary>The view made when none was given: a GridView.</summary>
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        /// <summary>Makes a view by its registered name (null if the name is unknown).</summary>
        public BaseView CreateView(string name)
        {
            BaseInfoRegistrator r = availableViews[name];
            return r != null ? r.CreateView(this) : null;
        }

        /// <summary>The view the grid shows. A default view is made on first use when none was given.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null && initCount == 0 && !IsDisposed && Display != null) MainView = CreateDefaultView();
                return mainView;
            }
            set
            {
                if (value == mainView) return;
                BaseView old = mainView;
                mainView = value;
                focusedView = value;
                if (old != null) { ColumnView ov = old as ColumnView; if (ov != null) ov.DetachDisplay(); }
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    if (!viewCollection.Contains(value)) viewCollection.Add(value);
                    if (initCount == 0) AttachMainView();
                }
            }
        }

        void AttachMainView()
        {
            ColumnView cv = mainView as ColumnView;
            if (cv == null) return;
            cv.OnGridDataSourceChanged();
            cv.AttachDisplay();
        }

        /// <summary>The main view if there is one (none is made).</summary>
        internal BaseView CurrentView { get { return mainView; } }

        /// <summary>The view currently shown (the main view).</summary>
        public BaseView DefaultView { get { return MainView; } }
        internal BaseView FocusedView { get { return focusedView ?? MainView; } set { focusedView = value; } }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        public ViewRepositoryCollection Views { get { return viewCollection; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public ControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }

        // ---- data ------------------------------------------------------------------------------

        /// <summary>The rows shown: a DataTable, DataView, DataSet (with DataMember), BindingSource or list.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (value == dataSource && value != null) { RefreshDataSource(); return; }
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; OnDataSourceChanged(); }
        }

        void OnDataSourceChanged()
        {
            if (initCount > 0) return;
            ColumnView cv = MainView as ColumnView;
            if (cv != null) cv.OnGridDataSourceChanged();
            foreach (BaseView v in viewCollection) if (v != mainView) { ColumnView o = v as ColumnView; if (o != null) o.MarkSourceChanged(); }
        }

        /// <summary>Reads the data source again.</summary>
        internal void RefreshDataSource()
        {
            ColumnView cv = MainView as ColumnView;
            if (cv != null) cv.RefreshData();
        }

        public void ForceInitialize()
        {
            if (initCount > 0) return;
            BaseView v = MainView;
            ColumnView cv = v as ColumnView;
            if (cv != null) cv.EnsureData();
        }

        public void BeginUpdate() { updateCount++; if (MainView != null) MainView.BeginUpdate(); }
        public void EndUpdate() { if (updateCount > 0) { updateCount--; if (MainView != null) MainView.EndUpdate(); } }

        public bool IsInitializing { get { return initCount > 0; } }
        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount == 0 || --initCount > 0) return;
            if (mainView == null) MainView = CreateDefaultView();
            else AttachMainView();
        }

        /// <summary>The grid has the keyboard focus (its rows do; an open cell editor has it instead).</summary>
        public new bool Focused { get { return base.Focused || Display.Focused; } }

        /// <summary>Converts a point of this control into the display's coordinates.</summary>
        internal Point ToDisplay(Point p) { return Display.PointToClient(PointToScreen(p)); }

        // ---- printing --------------------------------------------------------------------------

        void DevExpress.XtraPrinting.IPrintable.CreateArea(string areaName, DevExpress.XtraPrinting.BrickGraphics graph)
        {
            GridView gv = MainView as GridView;
            if (gv != null) gv.CreatePrintArea(areaName, graph);
        }

        /// <summary>Rows take the grid's font unless the view's row appearance sets one.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (Display.View != null) Display.RequestRebuild();
        }

        /// <summary>The grid's context menu opens over its rows too.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Display.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (MainView != null) MainView.RaiseGotFocus(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (MainView != null) MainView.RaiseLostFocus(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Display.CanFocus) Display.Focus(); }

        internal void RaiseMouseClick(MouseEventArgs e) { OnMouseClick(e); }
        internal void RaiseMouseDoubleClick(MouseEventArgs e) { OnMouseDoubleClick(e); }
        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseMove(MouseEventArgs e) { OnMouseMove(e); }
        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BaseView v in viewCollection.ToArray()) v.SetGridControlCore(null);
                mainView = null;
            }
            base.Dispose(disposing);
        }
    }
}
