// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Undo, Redo, OK, Delete, Plus, Minus, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear }
}
