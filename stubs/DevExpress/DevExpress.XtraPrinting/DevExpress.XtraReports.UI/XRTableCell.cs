// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A table cell. In a table its width is its share (Weight) of the table width; setting the width moves the
    /// border to the next cell. A cell given only a width (built in code) weighs its width.</summary>
    public partial class XRTableCell : XRLabel
    {
        double weight = 1d;
        bool weightSet, widthSet;

        public double Weight
        {
            get { return weightSet ? weight : widthSet ? base.WidthF : 1d; }
            set { weight = value; weightSet = true; }
        }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public XRTableRow Row { get { return Parent as XRTableRow; } }
        public XRTableCell NextCell
        {
            get { if (Row == null) return null; int i = Row.Cells.IndexOf(this); return i >= 0 && i + 1 < Row.Cells.Count ? Row.Cells[i + 1] : null; }
        }
        public XRTableCell PreviousCell
        {
            get { if (Row == null) return null; int i = Row.Cells.IndexOf(this); return i > 0 ? Row.Cells[i - 1] : null; }
        }

        XRTable Table { get { return Row == null ? null : Row.Table; } }
        double RowWeight { get { return Row.Cells.Sum(c => c.Weight); } }

        public override float WidthF
        {
            get
            {
                XRTable t = Table;
                if (t == null || t.WidthF <= 0) return base.WidthF;
                double sum = RowWeight;
                return sum > 0 ? (float)(t.WidthF * Weight / sum) : base.WidthF;
            }
            set
            {
                XRTable t = Table;
                double sum = t == null ? 0 : RowWeight;
                if (t == null || t.WidthF <= 0 || sum <= 0) { widthSet = true; base.WidthF = value; return; }
                double newWeight = value * sum / t.WidthF, delta = newWeight - Weight;
                XRTableCell next = NextCell;
                Weight = newWeight;
                if (next != null) next.Weight = System.Math.Max(0.0001, next.Weight - delta);
                base.WidthF = value;
            }
        }
    }
}
