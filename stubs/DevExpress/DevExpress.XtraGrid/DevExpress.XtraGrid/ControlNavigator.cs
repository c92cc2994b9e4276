// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid's record navigator settings (the stand-in's grid shows no navigator bar).</summary>
    public partial class ControlNavigator
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
        public string TextStringFormat { get; set; }
    }
}
