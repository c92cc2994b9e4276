// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>What lies under a point of a view.</summary>
    public partial class BaseHitInfo
    {
        public Point HitPoint { get; set; }
        public BaseView View { get; set; }
    }
}
