// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Behaviour options of a bar; MultiLine lets a bar wrap its links onto several rows.</summary>
    public partial class BarOptions
    {
        readonly Bar bar;
        bool multiLine;
        internal BarOptions(Bar bar) { this.bar = bar; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get { return multiLine; } set { multiLine = value; bar.UpdateStrip(); } }
    }
}
