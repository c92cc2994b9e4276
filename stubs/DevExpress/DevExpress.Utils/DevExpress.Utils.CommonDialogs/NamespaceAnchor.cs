// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.Utils.CommonDialogs
{
    /// <summary>Anchor: the code only names this namespace in a using line.</summary>
    internal static class NamespaceAnchor { }
}
