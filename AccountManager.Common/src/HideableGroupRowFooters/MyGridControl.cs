using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace HideableGroupRowFooters
{
    /// <summary>
    /// GridControl whose views can hide group footers: it registers MyGridInfoRegistrator, so the
    /// view name "MyGridView" creates a MyGridView, and makes a MyGridView its default main view.
    /// </summary>
    public class MyGridControl : GridControl
    {
        protected override BaseView CreateDefaultView()
        {
            return CreateView("MyGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new MyGridInfoRegistrator());
        }
    }
}
