// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>A document of a tabbed view: its caption and properties (no document manager uses it in this program).</summary>
    public partial class Document : Component, ISupportInitialize
    {
        sealed class DocumentProperties : IDocumentProperties
        {
            public DefaultBoolean AllowClose { get; set; } = DefaultBoolean.Default;
            public DefaultBoolean AllowFloat { get; set; } = DefaultBoolean.Default;
        }

        readonly DocumentProperties properties = new DocumentProperties();

        public Document() { }

        public Document(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public string Caption { get; set; }
        public IDocumentProperties Properties { get { return properties; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
