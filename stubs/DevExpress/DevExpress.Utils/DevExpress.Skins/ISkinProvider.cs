// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.Skins
{
    /// <summary>Something that names the skin to paint with (a look-and-feel).</summary>
    public interface ISkinProvider
    {
        string SkinName { get; }
    }
}
