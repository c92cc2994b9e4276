// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A command of a BarManager. It is shown through its links (one per bar or submenu it is placed in),
    /// each a real ToolStripItem; changing Caption, Glyph, Enabled, Visibility or an appearance updates them all,
    /// and clicking one raises ItemClick (sender: the manager) unless the item is disabled.
    /// </summary>
    public partial class BarItem : Component
    {
        string caption = string.Empty, name = string.Empty, hint;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        Image glyph;
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly BarItemAppearances itemAppearance = new BarItemAppearances(), itemInMenuAppearance = new BarItemAppearances();
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        public BarItem()
        {
            appearance.Changed += (s, e) => UpdateViews();
            itemAppearance.Changed += (s, e) => UpdateViews();
            itemInMenuAppearance.Changed += (s, e) => UpdateViews();
        }

        public BarManager Manager { get; internal set; }
        public string Name { get { return name; } set { name = value ?? string.Empty; UpdateViews(); } }
        public int Id { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// ImageIndex is only stored here: ApplyContent shows Glyph alone, so an item with just an
        /// ImageIndex shows no image, whereas in DevExpress the index picks an image from the
        /// manager's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public BorderStyles Border { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; UpdateViews(); } }
        public string Hint { get { return hint; } set { hint = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }

        public AppearanceObject Appearance { get { return appearance; } }
        public BarItemAppearances ItemAppearance { get { return itemAppearance; } }
        public BarItemAppearances ItemInMenuAppearance { get { return itemInMenuAppearance; } }

        /// <summary>The font the item is shown with on a bar.</summary>
        public Font Font { get { return GetFont(false) ?? GetFont(true) ?? appearance.Font; } }

        /// <summary>Clicks the item as the user would through its first link.</summary>
        public void PerformClick() { PerformClick(links.Count > 0 ? links[0] : null); }

        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        internal void PerformClick(BarItemLink link)
        {
            if (!enabled || !IsShown) return;
            OnClick(link);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(Manager ?? (object)this, new ItemClickEventArgs(this, link));
        }

        internal virtual BarItemLink CreateLink(BarItem ownerItem, Bar bar) { return new BarItemLink(this, ownerItem, bar); }

        internal Font GetFont(bool inMenu)
        {
            BarItemAppearances states = inMenu ? itemInMenuAppearance : itemAppearance;
            if (states.Normal.Options.UseFont) return states.Normal.Font;
            if (appearance.Options.UseFont) return appearance.Font;
            return null;
        }

        internal Color GetForeColor(bool inMenu)
        {
            BarItemAppearances states = inMenu ? itemInMenuAppearance : itemAppearance;
            if (states.Normal.Options.UseForeColor) return states.Normal.ForeColor;
            if (appearance.Options.UseForeColor) return appearance.ForeColor;
            return Color.Empty;
        }

        internal virtual ToolStripItem CreateView(BarItemLink link, BarViewPlace place)
        {
            if (place == BarViewPlace.ToolBar || place == BarViewPlace.StatusBar) return new ToolStripButton();
            return new ToolStripMenuItem();
        }

        internal void UpdateViews()
        {
            foreach (BarItemLink link in links.ToArray())
                if (link.View != null && !link.View.IsDisposed) UpdateView(link.View, link);
        }

        internal void UpdateView(ToolStripItem view, BarItemLink link)
        {
            bool inMenu = link.Place == BarViewPlace.Menu;
            view.Name = name;
            view.ToolTipText = hint;
            view.Enabled = enabled;
            view.Available = IsShown && !IsPlaceholder;
            if (link.Separator != null) link.Separator.Available = IsShown;
            Font font = GetFont(inMenu);
            if (font != null) view.Font = font;
            Color fore = GetForeColor(inMenu);
            if (!fore.IsEmpty) view.ForeColor = fore;
            ApplyContent(view, link);
            if (view.Owner != null && view.Owner.Parent is BarDockControl) ((BarDockControl)view.Owner.Parent).UpdateSize();
        }

        internal virtual bool IsPlaceholder { get { return false; } }

        /// <summary>Caption and glyph (and per-type state) onto the shown item.</summary>
        internal virtual void ApplyContent(ToolStripItem view, BarItemLink link)
        {
            view.Text = caption;
            view.Image = glyph;
            view.DisplayStyle = link.PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }
    }
}
