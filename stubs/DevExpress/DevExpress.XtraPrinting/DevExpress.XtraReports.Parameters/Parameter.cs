// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public partial class Parameter : Component
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { foreach (Parameter p in this) if (p.Name == name) return p; return null; } }
    }
}
