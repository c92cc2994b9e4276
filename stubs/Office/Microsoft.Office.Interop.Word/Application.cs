// Stand-in for Microsoft.Office.Interop.Word (Office is not available here): see stubs/Office/README.md.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    /// <summary>A Word session without Word: it holds the open documents; nothing is shown.</summary>
    public partial class Application
    {
        readonly Documents documents = new Documents();

        public Documents Documents { get { return documents; } }
        public bool Visible { get; set; }

        /// <summary>Ends the session: the open documents are closed with SaveChanges.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            object none = null;
            foreach (Document d in documents.Open.ToArray()) d.Close(ref SaveChanges, ref none, ref none);
        }
    }

    public partial class Documents
    {
        internal readonly List<Document> Open = new List<Document>();

        /// <summary>A new empty document (one empty paragraph); the template arguments are not acted on.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document d = new Document(this);
            Open.Add(d);
            return d;
        }
    }
}
