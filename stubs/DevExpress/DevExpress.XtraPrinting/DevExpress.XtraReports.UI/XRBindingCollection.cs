// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public partial class XRBindingCollection : List<XRBinding>
    {
        readonly XRControl owner;
        public XRBindingCollection(XRControl owner) { this.owner = owner; }

        // one binding per property: a new one takes the place of the one bound before
        public new void Add(XRBinding binding) { binding.Control = owner; RemoveAll(b => b.PropertyName == binding.PropertyName); base.Add(binding); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(propertyName, dataSource, dataMember, null); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }

        public XRBinding this[string propertyName]
        {
            get { foreach (XRBinding b in this) if (b.PropertyName == propertyName) return b; return null; }
        }
    }
}
