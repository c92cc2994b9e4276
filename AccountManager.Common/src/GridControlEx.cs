/*
 * Adds an extension method so that a GridControl builds its own GridControlSetting; the default
 * grid type is 검색.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public static class GridControlEx
    {
        public static GridControlSetting SettingProperties(this GridControl gridControl, code menu, GridType gridType = GridType.검색)
        {
            return new GridControlSetting(menu, gridControl, gridType);
        }
    }
}
