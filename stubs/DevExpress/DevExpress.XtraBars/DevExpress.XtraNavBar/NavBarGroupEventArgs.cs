// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraNavBar
{
    /// <summary>The group concerned.</summary>
    public partial class NavBarGroupEventArgs : System.EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }

        public NavBarGroup Group { get; private set; }
    }
}
