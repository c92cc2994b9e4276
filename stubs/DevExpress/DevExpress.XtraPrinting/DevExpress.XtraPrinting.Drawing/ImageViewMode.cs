// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting.Drawing
{
    public enum ImageViewMode { Clip, Stretch, Zoom }
}
