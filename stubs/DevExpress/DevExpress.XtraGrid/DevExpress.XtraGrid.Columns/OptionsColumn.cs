// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>What the user may do with a column: edit (AllowEdit and not ReadOnly), sort, group, resize, focus.</summary>
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }
}
