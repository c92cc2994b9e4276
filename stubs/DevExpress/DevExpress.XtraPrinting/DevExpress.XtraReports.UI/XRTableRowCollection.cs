// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public partial class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable owner;
        public XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public new void Add(XRTableRow row) { row.Parent = owner; base.Add(row); owner.Controls.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }
        public new bool Remove(XRTableRow row) { owner.Controls.Remove(row); return base.Remove(row); }
    }
}
