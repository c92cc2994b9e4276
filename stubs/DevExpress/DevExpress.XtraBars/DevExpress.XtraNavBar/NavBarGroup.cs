// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>A group of a nav bar: a caption button and (GroupStyle ControlContainer) the panel shown while it is expanded.</summary>
    public partial class NavBarGroup : Component
    {
        string caption = string.Empty;
        bool expanded, visible = true;
        NavBarGroupControlContainer controlContainer;

        public NavBarGroup() { }

        internal NavBarControl NavBar { get; set; }

        public string Name { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; if (NavBar != null) NavBar.RefreshGroups(); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; if (NavBar != null) NavBar.RefreshGroups(); }
        }

        /// <summary>True while the group's content is shown; expanding a group of a navigation pane makes it the active one.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (NavBar != null) NavBar.OnGroupExpandedChanged(this);
            }
        }

        internal void SetExpanded(bool value) { expanded = value; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (NavBar != null) NavBar.RefreshGroups(); }
        }
    }
}
