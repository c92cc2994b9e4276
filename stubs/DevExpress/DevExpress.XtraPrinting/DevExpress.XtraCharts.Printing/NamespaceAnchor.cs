// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
// Only named in `using` lines of the project: this type makes the namespace exist.
namespace DevExpress.XtraCharts.Printing
{
    internal static class NamespaceAnchor { }
}
