// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

    /// <summary>A row's value cell is about to be drawn; a handler may change its Appearance or DisplayText.</summary>
    public partial class CustomDrawRowValueCellEventArgs : EventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, AppearanceObject appearance, object cellValue, string displayText) { Row = row; Appearance = appearance; CellValue = cellValue; CellText = displayText; }
        public BaseRow Row { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
}
