// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Check: a click toggles the item's Down state before ItemClick fires.</summary>
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
}
