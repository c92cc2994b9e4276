// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>The panel holding the controls a group shows.</summary>
    public partial class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
    }
}
