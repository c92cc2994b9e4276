// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The child controls of a band or container; adding sets the child's Parent.</summary>
    public partial class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl Owner { get { return owner; } }

        public new void Add(XRControl control) { if (control == null) return; control.Parent = owner; base.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }
        public new bool Remove(XRControl control) { bool r = base.Remove(control); if (r && control.Parent == owner) control.Parent = null; return r; }

        public XRControl this[string name]
        {
            get { foreach (XRControl c in this) if (c.Name == name) return c; return null; }
        }
    }
}
