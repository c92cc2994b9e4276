using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public partial class ucGridNavBar
    {
        /// <summary>
        /// The column-order reset of resetGridColumnVisibleIndex() applied to another grid: AccountManager's
        /// screens call it on the print-preview copy of their grid before printing.
        /// </summary>
        public void resetGridColumnVisibleIndex(DevExpress.XtraGrid.GridControl grid)
        {
            GridView view = null == grid ? null : grid.MainView as GridView;
            if (null == view) return;
            GridView own = gridView;
            gridView = view;
            try
            {
                resetGridColumnVisibleIndex();
            }
            finally
            {
                gridView = own;
            }
        }
    }
}
