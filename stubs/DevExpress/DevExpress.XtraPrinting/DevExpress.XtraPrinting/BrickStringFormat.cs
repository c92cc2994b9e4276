// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Horizontal/vertical alignment of text drawn through a BrickGraphics. Change* return a changed copy.</summary>
    public partial class BrickStringFormat
    {
        public BrickStringFormat() : this(StringAlignment.Near, StringAlignment.Near) { }
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment) { Alignment = alignment; LineAlignment = lineAlignment; }
        public StringAlignment Alignment { get; private set; }
        public StringAlignment LineAlignment { get; private set; }
        public BrickStringFormat ChangeAlignment(StringAlignment alignment) { return new BrickStringFormat(alignment, LineAlignment); }
        public BrickStringFormat ChangeLineAlignment(StringAlignment lineAlignment) { return new BrickStringFormat(Alignment, lineAlignment); }
        public StringFormat ToStringFormat() { return new StringFormat { Alignment = Alignment, LineAlignment = LineAlignment }; }
    }
}
