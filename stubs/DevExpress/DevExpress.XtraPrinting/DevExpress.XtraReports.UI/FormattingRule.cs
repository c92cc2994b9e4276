// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A condition (expression over the current row) and the formatting applied to a control while it holds.</summary>
    public partial class FormattingRule : Component
    {
        public FormattingRule() { Formatting = new Formatting(); }
        public string Name { get; set; }
        public string Condition { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Formatting Formatting { get; private set; }
    }

    public partial class Formatting
    {
        public Font Font { get; set; }
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
    }

    public partial class FormattingRuleCollection : List<FormattingRule> { }

    public partial class FormattingRuleSheet : List<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { base.AddRange(rules); }
    }
}
