// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Owns the bars and items of a form. Once the form is set and initialisation ends, every bar in Bars is
    /// shown as a real strip in the dock control of its edge (see Bar); later changes show at once.
    /// </summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        readonly Bars bars;
        readonly BarItems items;
        readonly BarDockControls dockControls;
        readonly BarAndDockingController controller = new BarAndDockingController();
        RepositoryItemCollection repositoryItems;
        Control form;
        Bar mainMenu, statusBar;
        int initCount;
        bool built;

        public BarManager()
        {
            bars = new Bars(this);
            items = new BarItems(this);
            dockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get { return bars; } }
        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public int MaxItemId { get; set; }
        public Font DockWindowTabFont { get; set; }

        public RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems ?? (repositoryItems = new RepositoryItemCollection()); }
        }

        /// <summary>The form the bars are shown on.</summary>
        public Control Form
        {
            get { return form; }
            set { form = value; Build(); }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; Adopt(value); Rebuild(); }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; Adopt(value); Rebuild(); }
        }

        public BarAndDockingController GetController() { return controller; }

        /// <summary>Shows the bars now, even if EndInit has not been called.</summary>
        public void ForceInitialize()
        {
            initCount = 0;
            Build();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Build();
        }

        void Adopt(Bar bar)
        {
            if (bar != null && !bars.Contains(bar)) bars.Add(bar);
        }

        internal void Rebuild()
        {
            if (built) Build();
        }

        static DockStyle SideOf(Bar bar)
        {
            switch (bar.DockStyle)
            {
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                default: return DockStyle.Top;
            }
        }

        void Build()
        {
            if (initCount > 0 || form == null) return;
            built = true;
            foreach (DockStyle side in Sides)
            {
                List<Bar> list = new List<Bar>();
                foreach (Bar bar in bars) if (SideOf(bar) == side) list.Add(bar);
                list.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
                BarDockControl dock = null;
                foreach (BarDockControl d in dockControls) if (d.Dock == side) { dock = d; break; }
                if (dock == null)
                {
                    if (list.Count == 0) continue;
                    dock = new BarDockControl { Dock = side };
                    dockControls.Add(dock);
                    form.Controls.Add(dock);
                }
                List<ToolStrip> strips = new List<ToolStrip>();
                // Each bar is shown here as a WinForms ToolStrip placed in a dock control on the
                // form, whereas DevExpress draws its bars with its own controls.
                foreach (Bar bar in list) strips.Add(bar.CreateStrip(side == DockStyle.Left || side == DockStyle.Right));
                dock.SetStrips(strips);
            }
        }

        /// <summary>Shows these links as the items of a strip or drop-down (replacing what it showed).</summary>
        internal static void FillItems(ToolStripItemCollection target, BarItemLinkCollection links, BarViewPlace place)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem item in target) old.Add(item);
            target.Clear();
            foreach (ToolStripItem item in old) item.Dispose();
            foreach (BarItemLink link in links)
            {
                link.Separator = null;
                if (link.BeginGroup && target.Count > 0)
                {
                    link.Separator = new ToolStripSeparator();
                    target.Add(link.Separator);
                }
                link.Place = place;
                BarItemLink clicked = link;
                ToolStripItem view = link.Item.CreateView(link, place);
                view.Tag = link;
                view.Click += (s, e) => clicked.Item.PerformClick(clicked);
                link.View = view;
                link.Item.UpdateView(view, link);
                target.Add(view);
            }
        }
    }
}
