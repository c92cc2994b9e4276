// Stand-in for Microsoft.Office.Interop.Word (Office is not available here): see stubs/Office/README.md.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Characters Start..End-1 of the document.</summary>
    public partial class Range
    {
        readonly Document doc;
        int start, end;

        internal Range(Document doc, int start, int end) { this.doc = doc; this.start = start; this.end = end; }

        public int StoryLength { get { return doc.Story.Count; } }

        /// <summary>
        /// The characters; paragraph marks read as '\r'. Setting replaces them (the document's last paragraph mark
        /// stays): line breaks ("\r\n", "\r" or "\n") become paragraph marks, and the new text takes the format
        /// of the first replaced character. The range then covers the new text.
        /// </summary>
        public string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = start; i < end; i++) sb.Append(doc.Story[i].C);
                return sb.ToString();
            }
            set
            {
                List<Document.Ch> story = doc.Story;
                int stop = end == story.Count ? end - 1 : end;
                Document.Run run = story[start].R;
                Document.Para para = story[doc.ParagraphMark(start)].P;
                story.RemoveRange(start, Math.Max(0, stop - start));
                string text = (value ?? "").Replace("\r\n", "\r").Replace('\n', '\r');
                List<Document.Ch> added = new List<Document.Ch>();
                foreach (char c in text)
                    added.Add(new Document.Ch { C = c, R = run.Copy(), P = c == '\r' ? para.Copy() : null });
                story.InsertRange(start, added);
                end = start + added.Count;
            }
        }

        public Font Font { get { return new Font(this); } }
        public ParagraphFormat ParagraphFormat { get { return new ParagraphFormat(this); } }
        public ListFormat ListFormat { get { return new ListFormat(this); } }

        /// <summary>The characters (at least the one at Start).</summary>
        internal IEnumerable<Document.Ch> Chars()
        {
            for (int i = start; i < Math.Max(end, start + 1); i++) yield return doc.Story[i];
        }

        /// <summary>The marks of the paragraphs the range touches.</summary>
        internal IEnumerable<Document.Para> Paras()
        {
            int last = doc.ParagraphMark(Math.Max(start, end - 1));
            for (int i = doc.ParagraphMark(start); i <= last; i++)
                if (doc.Story[i].C == '\r') yield return doc.Story[i].P;
        }
    }

    /// <summary>Font of a range's characters; Bold/Italic are ints as in Word (0 = off).</summary>
    public partial class Font
    {
        readonly Range range;
        internal Font(Range range) { this.range = range; }

        Document.Run First { get { foreach (Document.Ch c in range.Chars()) return c.R; return null; } }
        void Set(Action<Document.Run> change) { foreach (Document.Ch c in range.Chars()) { c.R = c.R.Copy(); change(c.R); } }

        public float Size { get { return First.Size; } set { Set(r => r.Size = value); } }
        public string Name { get { return First.Name; } set { Set(r => r.Name = value); } }
        public int Bold { get { return First.Bold ? -1 : 0; } set { Set(r => r.Bold = value != 0); } }
        public int Italic { get { return First.Italic ? -1 : 0; } set { Set(r => r.Italic = value != 0); } }
    }

    /// <summary>Format of the paragraphs a range touches; sizes in points.</summary>
    public partial class ParagraphFormat
    {
        readonly Range range;
        internal ParagraphFormat(Range range) { this.range = range; }

        Document.Para First { get { foreach (Document.Para p in range.Paras()) return p; return null; } }
        void Set(Action<Document.Para> change) { foreach (Document.Para p in range.Paras()) change(p); }

        public float SpaceAfter { get { return First.SpaceAfter; } set { Set(p => p.SpaceAfter = value); } }
        public float LeftIndent { get { return First.LeftIndent; } set { Set(p => p.LeftIndent = value); } }
        public WdParagraphAlignment Alignment { get { return First.Alignment; } set { Set(p => p.Alignment = value); } }
        public TabStops TabStops { get { return new TabStops(this); } }

        internal void Each(Action<Document.Para> change) { Set(change); }
    }

    /// <summary>Left tab stops (positions in points).</summary>
    public partial class TabStops
    {
        readonly ParagraphFormat format;
        internal TabStops(ParagraphFormat format) { this.format = format; }

        public void Add(float Position)
        {
            format.Each(p => { if (!p.Tabs.Contains(Position)) { p.Tabs.Add(Position); p.Tabs.Sort(); } });
        }

        /// <summary>Alignment and Leader are not acted on: every stop is a left stop without leader.</summary>
        public void Add(float Position, ref object Alignment, ref object Leader) { Add(Position); }

        public void ClearAll() { format.Each(p => p.Tabs.Clear()); }
    }

    public partial class ListFormat
    {
        readonly Range range;
        internal ListFormat(Range range) { this.range = range; }

        /// <summary>Bullets the paragraphs, or removes the bullets if the first one has them already.</summary>
        public void ApplyBulletDefault(ref object DefaultListBehavior)
        {
            bool on = true;
            foreach (Document.Para p in range.Paras()) { on = !p.Bullet; break; }
            new ParagraphFormat(range).Each(p => p.Bullet = on);
        }
    }

    public partial class Paragraphs
    {
        readonly Document doc;
        internal Paragraphs(Document doc) { this.doc = doc; }

        /// <summary>The Index-th paragraph, from 1.</summary>
        public Paragraph this[int Index]
        {
            get
            {
                int n = 0, start = 0;
                for (int i = 0; i < doc.Story.Count; i++)
                {
                    if (doc.Story[i].C != '\r') continue;
                    if (++n == Index) return new Paragraph(new Range(doc, start, i + 1));
                    start = i + 1;
                }
                throw new ArgumentOutOfRangeException("Index", "The document has " + n + " paragraphs, not " + Index + ".");
            }
        }
    }

    public partial class Paragraph
    {
        readonly Range range;
        internal Paragraph(Range range) { this.range = range; }
        public Range Range { get { return range; } }
    }
}
