// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>One of the two panels of a SplitContainerControl (no caption unless ShowCaption is set).</summary>
    public partial class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel(SplitContainerControl owner)
        {
            Owner = owner;
            ShowCaption = false;
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        public SplitContainerControl Owner { get; private set; }
        /// <summary>The smallest width (or height) the splitter leaves this panel.</summary>
        public int MinSize { get { return minSize; } set { minSize = value; if (Owner != null) Owner.PerformLayout(); } }
        int minSize = 10;
    }
}
