// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The window a popup editor's drop-down is shown in.</summary>
    public partial class PopupContainerForm : Form
    {
        public PopupContainerForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        public PopupBaseEdit OwnerEdit { get; set; }
    }
}
