// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);

    /// <summary>A row's caption cell is about to be drawn; a handler may change its Appearance or Caption.</summary>
    public partial class CustomDrawRowHeaderCellEventArgs : EventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(BaseRow row, AppearanceObject appearance, string caption) { Row = row; Appearance = appearance; Caption = caption; }
        public BaseRow Row { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get; set; }
        public bool Handled { get; set; }
    }
}
