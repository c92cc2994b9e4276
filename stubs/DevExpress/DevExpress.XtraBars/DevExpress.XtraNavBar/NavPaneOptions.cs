// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraNavBar
{
    /// <summary>Navigation-pane options; changing NavPaneState collapses or expands the pane and raises NavPaneStateChanged.</summary>
    public partial class NavPaneOptions
    {
        readonly NavBarControl owner;
        NavPaneState navPaneState = NavPaneState.Expanded;

        internal NavPaneOptions(NavBarControl owner) { this.owner = owner; }

        public NavPaneState NavPaneState
        {
            get { return navPaneState; }
            set
            {
                if (navPaneState == value) return;
                navPaneState = value;
                owner.OnNavPaneStateChanged();
            }
        }

        public Size PopupFormSize { get; set; } = new Size(200, 300);
        public int ExpandedWidth { get; set; } = 200;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
    }
}
