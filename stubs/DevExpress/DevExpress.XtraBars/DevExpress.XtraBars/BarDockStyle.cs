// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Form edge a bar is docked to.</summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
}
