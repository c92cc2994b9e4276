// Stand-in for Microsoft.Office.Interop.Word (Office is not available here): see stubs/Office/README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A document as Word's object model sees it: one story of characters, each paragraph ended by a paragraph
    /// mark ('\r', which carries the paragraph's format); the last mark always stays. Saved as a .docx package
    /// (also under a .doc name).
    /// </summary>
    public partial class Document
    {
        internal sealed class Run
        {
            public float Size = 12; public string Name = "Times New Roman"; public bool Bold, Italic;
            public Run Copy() { return (Run)MemberwiseClone(); }
            public bool Same(Run o) { return Size == o.Size && Name == o.Name && Bold == o.Bold && Italic == o.Italic; }
        }

        internal sealed class Para
        {
            public float SpaceAfter, LeftIndent; public WdParagraphAlignment Alignment; public bool Bullet;
            public List<float> Tabs = new List<float>();
            public Para Copy() { Para p = (Para)MemberwiseClone(); p.Tabs = new List<float>(Tabs); return p; }
        }

        internal sealed class Ch
        {
            public char C; public Run R; public Para P;
        }

        readonly Documents owner;
        internal readonly List<Ch> Story = new List<Ch>();
        string path;

        internal Document(Documents owner)
        {
            this.owner = owner;
            Story.Add(new Ch { C = '\r', R = new Run(), P = new Para() });
        }

        public Paragraphs Paragraphs { get { return new Paragraphs(this); } }

        public Range Content { get { return new Range(this, 0, Story.Count); } }

        public Range Range(ref object Start, ref object End)
        {
            int s = Start == null || Start is Missing ? 0 : Convert.ToInt32(Start);
            int e = End == null || End is Missing ? Story.Count : Convert.ToInt32(End);
            if (s < 0 || e > Story.Count || s > e) throw new ArgumentOutOfRangeException("Start", "The range " + s + ".." + e + " is outside the document.");
            return new Range(this, s, e);
        }

        /// <summary>Saves the document under FileName; the other arguments are not acted on.</summary>
        public void SaveAs2(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks,
            ref object CompatibilityMode)
        {
            string full = Path.GetFullPath(Convert.ToString(FileName));
            Write(full);
            path = full;
        }

        /// <summary>Closes the document; it is saved first unless SaveChanges is wdDoNotSaveChanges (or it was never saved).</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Here a null or omitted SaveChanges also skips the save, and a document with no saved
            // path is closed without being written. Word treats an omitted SaveChanges as
            // wdPromptToSaveChanges and asks the user, and for a never-saved document it asks for
            // a file name.
            bool save = SaveChanges != null && !(SaveChanges is Missing) && Convert.ToInt32(SaveChanges) != (int)WdSaveOptions.wdDoNotSaveChanges;
            if (save && path != null) Write(path);
            owner.Open.Remove(this);
        }

        /// <summary>Start of the paragraph holding position pos.</summary>
        internal int ParagraphStart(int pos)
        {
            int i = Math.Min(pos, Story.Count) - 1;
            while (i >= 0 && Story[i].C != '\r') i--;
            return i + 1;
        }

        /// <summary>Position of the mark ending the paragraph that holds position pos.</summary>
        internal int ParagraphMark(int pos)
        {
            int i = Math.Min(pos, Story.Count - 1);
            while (Story[i].C != '\r') i++;
            return i;
        }

        void Write(string file)
        {
            using (WordprocessingDocument pkg = WordprocessingDocument.Create(file, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = pkg.AddMainDocumentPart();
                W.Body body = new W.Body();
                bool bullets = false;
                int start = 0;
                for (int i = 0; i < Story.Count; i++)
                {
                    if (Story[i].C != '\r') continue;
                    body.Append(Paragraph(start, i));
                    bullets |= Story[i].P.Bullet;
                    start = i + 1;
                }
                main.Document = new W.Document(body);
                if (bullets)
                {
                    NumberingDefinitionsPart numbering = main.AddNewPart<NumberingDefinitionsPart>();
                    numbering.Numbering = new W.Numbering(
                        new W.AbstractNum(new W.Level(new W.StartNumberingValue { Val = 1 }, new W.NumberingFormat { Val = W.NumberFormatValues.Bullet },
                            new W.LevelText { Val = "\u2022" }, new W.LevelJustification { Val = W.LevelJustificationValues.Left },
                            new W.PreviousParagraphProperties(new W.Indentation { Left = "720", Hanging = "360" })) { LevelIndex = 0 }) { AbstractNumberId = 0 },
                        new W.NumberingInstance(new W.AbstractNumId { Val = 0 }) { NumberID = 1 });
                }
                main.Document.Save();
            }
        }

        static string Twips(float points) { return ((int)Math.Round(points * 20)).ToString(CultureInfo.InvariantCulture); }

        /// <summary>The paragraph of characters start..mark-1, formatted by its mark.</summary>
        W.Paragraph Paragraph(int start, int mark)
        {
            Para p = Story[mark].P;
            W.ParagraphProperties pp = new W.ParagraphProperties();
            if (p.Bullet) pp.Append(new W.NumberingProperties(new W.NumberingLevelReference { Val = 0 }, new W.NumberingId { Val = 1 }));
            if (p.Tabs.Count > 0)
            {
                W.Tabs tabs = new W.Tabs();
                foreach (float t in p.Tabs) tabs.Append(new W.TabStop { Val = W.TabStopValues.Left, Position = (int)Math.Round(t * 20) });
                pp.Append(tabs);
            }
            pp.Append(new W.SpacingBetweenLines { After = Twips(p.SpaceAfter) });
            pp.Append(new W.Indentation { Left = Twips(p.LeftIndent) });
            // Only centred paragraphs are written as centred in this stub, and every other
            // alignment is saved as left. Word keeps right and justified alignment in the saved
            // file.
            pp.Append(new W.Justification { Val = p.Alignment == WdParagraphAlignment.wdAlignParagraphCenter ? W.JustificationValues.Center : W.JustificationValues.Left });
            W.Paragraph para = new W.Paragraph(pp);
            for (int i = start; i < mark; )
            {
                Run r = Story[i].R;
                int j = i;
                while (j < mark && Story[j].R.Same(r)) j++;
                W.Run run = new W.Run(new W.RunProperties(new W.RunFonts { Ascii = r.Name, HighAnsi = r.Name, ComplexScript = r.Name },
                    new W.Bold { Val = OnOffValue.FromBoolean(r.Bold) }, new W.Italic { Val = OnOffValue.FromBoolean(r.Italic) },
                    new W.FontSize { Val = ((int)Math.Round(r.Size * 2)).ToString(CultureInfo.InvariantCulture) }));
                string text = "";
                for (int k = i; k <= j; k++)
                {
                    if (k < j && Story[k].C != '\t') { text += Story[k].C; continue; }
                    if (text.Length > 0) run.Append(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve });
                    if (k < j) run.Append(new W.TabChar());
                    text = "";
                }
                para.Append(run);
                i = j;
            }
            return para;
        }
    }
}
