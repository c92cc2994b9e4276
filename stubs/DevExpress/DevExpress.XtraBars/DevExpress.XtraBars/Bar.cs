// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A bar of a BarManager, shown as a real strip in the dock control of its DockStyle edge: the manager's
    /// MainMenu as a MenuStrip (submenus drop down), its StatusBar and any other bar as a ToolStrip
    /// (a status strip would not grow with a taller editor such as an error memo).
    /// </summary>
    public partial class Bar : Component
    {
        readonly BarItemLinkCollection itemLinks;
        readonly LinksInfo linksPersistInfo;
        readonly BarOptions optionsBar;
        readonly BarItemAppearances barAppearance = new BarItemAppearances();
        BarDockStyle dockStyle = BarDockStyle.Top;
        bool visible = true;
        string text, barName;
        ToolStrip strip;

        public Bar()
        {
            itemLinks = new BarItemLinkCollection(null, this);
            itemLinks.Changed += (s, e) => RefreshItems();
            linksPersistInfo = new LinksInfo(itemLinks);
            optionsBar = new BarOptions(this);
            barAppearance.Changed += (s, e) => UpdateStrip();
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get { return barName; } set { barName = value; UpdateStrip(); } }
        public string Text { get { return text; } set { text = value; UpdateStrip(); } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public BarItemAppearances BarAppearance { get { return barAppearance; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; if (Manager != null) Manager.Rebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (strip == null) return;
                strip.Visible = value;
                if (strip.Parent is BarDockControl) ((BarDockControl)strip.Parent).UpdateSize();
            }
        }

        internal ToolStrip Strip { get { return strip; } }

        internal BarViewPlace Place
        {
            get
            {
                if (Manager != null && Manager.MainMenu == this) return BarViewPlace.MainMenu;
                if (Manager != null && Manager.StatusBar == this) return BarViewPlace.StatusBar;
                return BarViewPlace.ToolBar;
            }
        }

        internal ToolStrip CreateStrip(bool vertical)
        {
            BarViewPlace place = Place;
            strip = place == BarViewPlace.MainMenu ? new MenuStrip()
                : new ToolStrip();
            strip.Tag = this;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            strip.Visible = visible;
            UpdateStrip();
            BarManager.FillItems(strip.Items, itemLinks, place);
            return strip;
        }

        internal void UpdateStrip()
        {
            if (strip == null) return;
            strip.Name = barName;
            strip.Text = text;
            if (optionsBar.MultiLine && strip.Dock == System.Windows.Forms.DockStyle.Top) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            // Only the font of BarAppearance.Normal reaches the strip here; its colours are not
            // applied, unlike DevExpress, where a bar is painted with the BackColor and ForeColor
            // of BarAppearance.Normal.
            if (barAppearance.Normal.Options.UseFont) strip.Font = barAppearance.Normal.Font;
            if (strip.Parent is BarDockControl) ((BarDockControl)strip.Parent).UpdateSize();
        }

        void RefreshItems()
        {
            if (strip == null || strip.IsDisposed) return;
            BarManager.FillItems(strip.Items, itemLinks, Place);
            if (strip.Parent is BarDockControl) ((BarDockControl)strip.Parent).UpdateSize();
        }
    }
}
