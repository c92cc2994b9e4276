/*
 * GridView subclass that adds a ShowGroupFooter event, raised by other code in the assembly
 * through an internal method, and reports its own view name.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace HideableGroupRowFooters
{
	// Your custom XtraGrid class
	public class MyGridView : DevExpress.XtraGrid.Views.Grid.GridView
	{
        public MyGridView(GridControl ownerGrid) : base(ownerGrid) { }
        public MyGridView() : base() { }
      #region ShowGroupFooter Event
      public event ShowGroupFooterEventHandler ShowGroupFooter;
      internal void RaiseViewInfoShowGroupFooter(object sender, ShowGroupFooterEventArgs e) {
        // With no subscribers the call returns without raising the event.
        if (ShowGroupFooter == null) return;
        ShowGroupFooter(sender, e);
      }
      #endregion ShowGroupFooter Event
      protected override string ViewName { get { return "MyGridView"; } }
	}
}
