/*
 * Registers a grid view type named MyGridView. CreateView and CreateViewInfo hand out the matching
 * MyGridView and MyGridViewInfo pair.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace HideableGroupRowFooters
{
    public class MyGridInfoRegistrator : GridInfoRegistrator
    {
        public override BaseView CreateView(GridControl grid)
        {
            return new MyGridView(grid);
        }

        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            // The cast requires that the view came from CreateView above.
            return new MyGridViewInfo((MyGridView)view);
        }

        public override string ViewName
        {
            get { return "MyGridView"; }
        }
    }
}
