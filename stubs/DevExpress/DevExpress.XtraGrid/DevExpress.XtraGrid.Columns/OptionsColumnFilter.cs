// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>How a column filters: AutoFilterCondition picks the auto-filter row's match (begins-with by default, Contains, Equals).</summary>
    public partial class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; } = AutoFilterCondition.Default;
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }
}
