// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>Appearance of tab headers in their states and of the page area.</summary>
    public partial class PageAppearance
    {
        readonly AppearanceObject header = new AppearanceObject(), headerActive = new AppearanceObject(),
            headerDisabled = new AppearanceObject(), headerHotTracked = new AppearanceObject(), pageClient = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
        public AppearanceObject HeaderActive { get { return headerActive; } }
        public AppearanceObject HeaderDisabled { get { return headerDisabled; } }
        public AppearanceObject HeaderHotTracked { get { return headerHotTracked; } }
        public AppearanceObject PageClient { get { return pageClient; } }
    }
}
