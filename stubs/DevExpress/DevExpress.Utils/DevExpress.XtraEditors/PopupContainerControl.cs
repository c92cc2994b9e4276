// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors
{
    /// <summary>A panel whose controls a PopupContainerEdit shows in its drop-down.</summary>
    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        /// <summary>The editor whose drop-down currently shows this panel.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
