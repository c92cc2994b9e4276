// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl
    {
        /// <summary>The items are checked, not selected: the WinForms checked list box underneath selects one
        /// item at a time, so a multiple selection mode (frmPrintVATStatements' list) is kept as One.</summary>
        public new SelectionMode SelectionMode
        {
            get { return base.SelectionMode; }
            set { base.SelectionMode = value == SelectionMode.None ? value : SelectionMode.One; }
        }
    }
}
