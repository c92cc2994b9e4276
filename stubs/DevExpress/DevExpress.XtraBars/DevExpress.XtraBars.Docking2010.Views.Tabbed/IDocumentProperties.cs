// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>Whether the user may close or float a document.</summary>
    public interface IDocumentProperties
    {
        DefaultBoolean AllowClose { get; set; }
        DefaultBoolean AllowFloat { get; set; }
    }
}
