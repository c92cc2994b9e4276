// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
}
