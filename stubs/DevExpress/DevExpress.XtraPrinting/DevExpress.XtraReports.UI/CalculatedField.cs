// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A field computed from an expression over the current row, usable in bindings by its Name.</summary>
    public partial class CalculatedField : Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public partial class CalculatedFieldCollection : List<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { base.AddRange(fields); }
        public CalculatedField this[string name] { get { foreach (CalculatedField f in this) if (f.Name == name) return f; return null; } }
    }
}
