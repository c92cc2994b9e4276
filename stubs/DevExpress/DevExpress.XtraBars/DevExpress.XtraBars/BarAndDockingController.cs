// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Look of the bars of a manager: the paint style name ("Skin" follows the skin chosen in UserLookAndFeel).</summary>
    public partial class BarAndDockingController : System.ComponentModel.Component
    {
        public string PaintStyleName { get; set; } = "Default";
    }
}
