// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }

        /// <summary>The title of a position: a percentage (PercentView) or the number, through DisplayFormat.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int pos = ToPosition(editValue);
            if (PercentView)
            {
                int range = maximum - minimum;
                int pct = range <= 0 ? 0 : (int)((pos - minimum) * 100L / range);
                return pct + "%";
            }
            return format != null && !format.IsEmpty ? format.GetDisplayText(pos) : pos.ToString();
        }
        internal int ToPosition(object value)
        {
            decimal d;
            if (!DevExpress.XtraEditors.Mask.MaskProperties.TryDecimal(value, out d)) return minimum;
            int v = (int)System.Math.Round(d);
            return v < minimum ? minimum : v > maximum ? maximum : v;
        }
        protected override BaseEdit CreateEditorInstance() { return new ProgressBarControl(); }
    }
}
