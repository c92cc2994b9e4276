// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }
    public enum ParagraphLineSpacing { Single, Sesquialteral, Double, Multiple, Exactly, AtLeast }

    public interface ParagraphProperties
    {
        ParagraphAlignment? Alignment { get; set; }
        float? LineSpacing { get; set; }
        ParagraphLineSpacing? LineSpacingType { get; set; }
    }

    /// <summary>The whole document (the only range the code uses).</summary>
    public partial class DocumentRange
    {
        internal DocumentRange(Document document) { Document = document; }
        public Document Document { get; private set; }
    }

    /// <summary>An RTF document; EndUpdateParagraphs writes the changed paragraph properties into every paragraph of the RTF.
    /// Line spacing is in document units (1/300 inch).</summary>
    public partial class Document
    {
        string rtf = @"{\rtf1\ansi\deff0 }";

        public string Rtf { get { return rtf; } set { rtf = string.IsNullOrEmpty(value) ? @"{\rtf1\ansi\deff0 }" : value; } }
        public DocumentRange Range { get { return new DocumentRange(this); } }
        public string Text { get { return DevExpress.XtraReports.UI.XRRichText.RtfToText(rtf); } }

        /// <summary>
        /// This stub ignores the range and returns properties that all start as null, whereas the
        /// RichEdit API fills them from the paragraphs of the range, so only the properties set
        /// before EndUpdateParagraphs change the RTF.
        /// </summary>
        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range) { return new Props(); }

        public void EndUpdateParagraphs(ParagraphProperties properties)
        {
            StringBuilder words = new StringBuilder();
            if (properties.Alignment.HasValue)
            {
                rtf = Regex.Replace(rtf, @"\\q[lrcj](?![a-z])", "");
                switch (properties.Alignment.Value)
                {
                    case ParagraphAlignment.Right: words.Append(@"\qr"); break;
                    case ParagraphAlignment.Center: words.Append(@"\qc"); break;
                    case ParagraphAlignment.Justify: words.Append(@"\qj"); break;
                    default: words.Append(@"\ql"); break;
                }
            }
            if (properties.LineSpacingType.HasValue || properties.LineSpacing.HasValue)
            {
                rtf = Regex.Replace(rtf, @"\\sl-?\d+(\\slmult\d)?", "");
                ParagraphLineSpacing type = properties.LineSpacingType ?? ParagraphLineSpacing.Single;
                int twips = (int)((properties.LineSpacing ?? 0f) * 1440f / 300f);
                switch (type)
                {
                    case ParagraphLineSpacing.Exactly: words.Append(@"\sl-" + twips + @"\slmult0"); break;
                    case ParagraphLineSpacing.AtLeast: words.Append(@"\sl" + twips + @"\slmult0"); break;
                    case ParagraphLineSpacing.Sesquialteral: words.Append(@"\sl360\slmult1"); break;
                    case ParagraphLineSpacing.Double: words.Append(@"\sl480\slmult1"); break;
                    case ParagraphLineSpacing.Multiple: words.Append(@"\sl" + (int)(240 * (properties.LineSpacing ?? 1f)) + @"\slmult1"); break;
                }
            }
            if (words.Length == 0) return;
            string w = words.ToString();
            if (Regex.IsMatch(rtf, @"\\pard(?![a-z])"))
                rtf = Regex.Replace(rtf, @"\\pard(?![a-z])", @"\pard" + w.Replace("$", "$$"));
            else
            {   // no paragraph group yet: put the properties before the first text, after the header groups
                Match m = Regex.Match(rtf, @"^\{\\rtf1(\\[a-z]+-?\d* ?|\{(?:[^{}]|\{[^{}]*\})*\}|\s)*");
                int at = m.Success ? m.Length : rtf.Length - 1;
                rtf = rtf.Substring(0, at) + @"\pard" + w + " " + rtf.Substring(at);
            }
        }

        sealed class Props : ParagraphProperties
        {
            public ParagraphAlignment? Alignment { get; set; }
            public float? LineSpacing { get; set; }
            public ParagraphLineSpacing? LineSpacingType { get; set; }
        }
    }
}
