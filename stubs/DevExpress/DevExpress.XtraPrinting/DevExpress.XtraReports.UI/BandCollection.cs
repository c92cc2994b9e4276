// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The bands of a report; adding sets the band's Parent.</summary>
    public partial class BandCollection : List<Band>
    {
        readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        public new void Add(Band band) { band.Parent = owner; base.Add(band); }
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
        public Band this[string name] { get { foreach (Band b in this) if (b.Name == name) return b; return null; } }
    }
}
