// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Registrator;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of a GridControl's data. The grid shows its MainView; the view reads the grid's DataSource.
    /// Mouse and keyboard events of the grid are raised by the view it shows.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BaseView : Component, ISupportInitialize
    {
        static readonly object doubleClick = new object(), click = new object(), layout = new object(), mouseDown = new object(),
            mouseUp = new object(), mouseMove = new object(), keyDown = new object(), keyUp = new object(), keyPress = new object(),
            dataSourceChanged = new object(), gotFocus = new object(), lostFocus = new object();

        GridControl gridControl;
        int initCount, updateCount;
        string name = "";

        public BaseView() { }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public object Tag { get; set; }

        /// <summary>The grid this view belongs to; setting it adds the view to the grid's views.</summary>
        public virtual GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                GridControl old = gridControl;
                gridControl = value;
                if (old != null) old.ViewCollection.Remove(this);
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                OnGridControlChanged(old);
            }
        }
        internal void SetGridControlCore(GridControl grid) { gridControl = grid; }
        protected virtual void OnGridControlChanged(GridControl old) { }

        /// <summary>The grid's DataSource (null when the view belongs to no grid).</summary>
        public virtual object DataSource { get { return gridControl != null ? gridControl.DataSource : null; } }

        protected virtual string ViewName { get { return "BaseView"; } }
        internal string ViewNameCore { get { return ViewName; } }

        /// <summary>The registrator that makes views of this kind (from the grid's available views).</summary>
        public BaseInfoRegistrator BaseInfo
        {
            get
            {
                if (gridControl != null)
                {
                    BaseInfoRegistrator r = gridControl.AvailableViews[ViewName];
                    if (r != null) return r;
                }
                return new GridInfoRegistrator();
            }
        }

        public virtual bool IsEditing { get { return false; } }
        public bool IsFocusedView { get { return gridControl != null && gridControl.FocusedView == this; } }
        public bool IsVisible { get { return gridControl != null && gridControl.MainView == this && gridControl.Visible; } }

        public virtual void Focus()
        {
            if (gridControl == null) return;
            gridControl.FocusedView = this;
            gridControl.Focus();
        }

        /// <summary>Copies the settings (and, when copyEvents, the handlers) of another view of the same kind.</summary>
        public virtual void Assign(BaseView v, bool copyEvents)
        {
            // Only Tag (and, with copyEvents, the handlers) is copied in this stub, unlike
            // DevExpress, where Assign also copies the view's options, appearances and other
            // settings from the source view.
            if (v == null) return;
            Tag = v.Tag;
            if (copyEvents) Events.AddHandlers(v.Events);
        }

        public bool IsInitializing { get { return initCount > 0; } }
        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { LayoutChanged(); }

        internal bool IsLockUpdate { get { return updateCount > 0 || initCount > 0; } }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) LayoutChanged(); }

        /// <summary>Reads the data source again and shows it.</summary>
        public virtual void RefreshData() { LayoutChanged(); }
        /// <summary>Shows the view's current settings.</summary>
        public virtual void LayoutChanged() { }
        public void Invalidate() { if (gridControl != null) gridControl.Invalidate(true); }

        internal void RaiseDataSourceChanged() { OnDataSourceChanged(); }
        protected virtual void OnDataSourceChanged() { Raise<EventHandler>(dataSourceChanged, h => h(this, EventArgs.Empty)); }

        protected void Raise<T>(object key, Action<T> call) where T : class
        {
            T h = Events[key] as T;
            if (h != null) call(h);
        }

        public event EventHandler DoubleClick { add { Events.AddHandler(doubleClick, value); } remove { Events.RemoveHandler(doubleClick, value); } }
        public event EventHandler Click { add { Events.AddHandler(click, value); } remove { Events.RemoveHandler(click, value); } }
        public event EventHandler Layout { add { Events.AddHandler(layout, value); } remove { Events.RemoveHandler(layout, value); } }
        public event EventHandler DataSourceChanged { add { Events.AddHandler(dataSourceChanged, value); } remove { Events.RemoveHandler(dataSourceChanged, value); } }
        public event EventHandler GotFocus { add { Events.AddHandler(gotFocus, value); } remove { Events.RemoveHandler(gotFocus, value); } }
        public event EventHandler LostFocus { add { Events.AddHandler(lostFocus, value); } remove { Events.RemoveHandler(lostFocus, value); } }
        public event MouseEventHandler MouseDown { add { Events.AddHandler(mouseDown, value); } remove { Events.RemoveHandler(mouseDown, value); } }
        public event MouseEventHandler MouseUp { add { Events.AddHandler(mouseUp, value); } remove { Events.RemoveHandler(mouseUp, value); } }
        public event MouseEventHandler MouseMove { add { Events.AddHandler(mouseMove, value); } remove { Events.RemoveHandler(mouseMove, value); } }
        public event KeyEventHandler KeyDown { add { Events.AddHandler(keyDown, value); } remove { Events.RemoveHandler(keyDown, value); } }
        public event KeyEventHandler KeyUp { add { Events.AddHandler(keyUp, value); } remove { Events.RemoveHandler(keyUp, value); } }

        protected internal virtual void RaiseDoubleClick(EventArgs e) { Raise<EventHandler>(doubleClick, h => h(this, e)); }
        protected internal virtual void RaiseClick(EventArgs e) { Raise<EventHandler>(click, h => h(this, e)); }
        protected internal virtual void RaiseLayout() { Raise<EventHandler>(layout, h => h(this, EventArgs.Empty)); }
        protected internal virtual void RaiseGotFocus() { Raise<EventHandler>(gotFocus, h => h(this, EventArgs.Empty)); }
        protected internal virtual void RaiseLostFocus() { Raise<EventHandler>(lostFocus, h => h(this, EventArgs.Empty)); }
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) { Raise<MouseEventHandler>(mouseDown, h => h(this, e)); }
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) { Raise<MouseEventHandler>(mouseUp, h => h(this, e)); }
        protected internal virtual void RaiseMouseMove(MouseEventArgs e) { Raise<MouseEventHandler>(mouseMove, h => h(this, e)); }
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) { Raise<KeyEventHandler>(keyDown, h => h(this, e)); }
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) { Raise<KeyEventHandler>(keyUp, h => h(this, e)); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && gridControl != null) GridControl = null;
            base.Dispose(disposing);
        }
    }
}
