// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>Holds an RTF document (RtfText) whose paragraphs can be re-formatted through Document.</summary>
    public partial class RichEditControl : Control
    {
        public RichEditControl() { Document = new Document(); }
        public Document Document { get; private set; }
        public string RtfText { get { return Document.Rtf; } set { Document.Rtf = value; } }
    }
}
