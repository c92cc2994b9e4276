// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public partial class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow owner;
        public XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public new void Add(XRTableCell cell) { Insert(Count, cell); }
        public new void Insert(int index, XRTableCell cell) { cell.Parent = owner; base.Insert(index, cell); owner.Controls.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }
        public new bool Remove(XRTableCell cell) { owner.Controls.Remove(cell); return base.Remove(cell); }
        public new void RemoveAt(int index) { Remove(this[index]); }
        public new void Clear() { foreach (XRTableCell c in ToArray()) Remove(c); }
        public XRTableCell this[string name]
        {
            get { foreach (XRTableCell c in this) if (c.Name == name) return c; return null; }
        }
    }
}
