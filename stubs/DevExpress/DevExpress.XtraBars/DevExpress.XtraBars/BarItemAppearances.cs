// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>Appearance of an item (or bar) in its four states. Changed fires when any of them changes.</summary>
    public partial class BarItemAppearances
    {
        readonly AppearanceObject normal = new AppearanceObject(), hovered = new AppearanceObject(),
            pressed = new AppearanceObject(), disabled = new AppearanceObject();

        internal event EventHandler Changed;

        public BarItemAppearances()
        {
            foreach (AppearanceObject a in new[] { normal, hovered, pressed, disabled })
                a.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public AppearanceObject Normal { get { return normal; } }
        public AppearanceObject Hovered { get { return hovered; } }
        public AppearanceObject Pressed { get { return pressed; } }
        public AppearanceObject Disabled { get { return disabled; } }

        /// <summary>Gives all four states this font.</summary>
        public void SetFont(Font font)
        {
            normal.Font = font; hovered.Font = font; pressed.Font = font; disabled.Font = font;
        }
    }
}
