// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Inner elements (glyphs, images) drawn inside an element; Clear() leaves only the element itself.</summary>
    public partial class DrawElementInfoCollection : Collection<object>
    {
    }
}
