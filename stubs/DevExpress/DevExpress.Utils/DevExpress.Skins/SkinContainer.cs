// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Skins
{
    /// <summary>One registered skin: its name and the colours forms and captions are painted with.</summary>
    public partial class SkinContainer
    {
        public SkinContainer(string skinName, Color formBackColor, Color formForeColor, Color captionBackColor, Color captionForeColor)
        {
            SkinName = skinName;
            FormBackColor = formBackColor;
            FormForeColor = formForeColor;
            CaptionBackColor = captionBackColor;
            CaptionForeColor = captionForeColor;
        }

        public string SkinName { get; private set; }
        public Color FormBackColor { get; private set; }
        public Color FormForeColor { get; private set; }
        public Color CaptionBackColor { get; private set; }
        public Color CaptionForeColor { get; private set; }

        public override string ToString() { return SkinName; }
    }
}
