// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>Appearance of a submenu's drop-down: AppearanceMenu.Normal is the font/colour of its entries.</summary>
    public partial class MenuAppearance
    {
        readonly BarItemAppearances appearanceMenu = new BarItemAppearances();
        readonly AppearanceObject menuBar = new AppearanceObject(), menuCaption = new AppearanceObject(),
            sideStrip = new AppearanceObject(), sideStripNonRecent = new AppearanceObject();

        internal event EventHandler Changed;

        public MenuAppearance()
        {
            // The constructor forwards Changed only from AppearanceMenu and MenuBar in this stub,
            // so edits to MenuCaption or the side strips raise nothing.
            appearanceMenu.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            menuBar.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public BarItemAppearances AppearanceMenu { get { return appearanceMenu; } }
        public AppearanceObject MenuBar { get { return menuBar; } }
        public AppearanceObject MenuCaption { get { return menuCaption; } }
        public AppearanceObject SideStrip { get { return sideStrip; } }
        public AppearanceObject SideStripNonRecent { get { return sideStripNonRecent; } }
    }
}
