// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 20;
        /// <summary>Raises the KeyDown handlers of these settings as the editor would for a pressed key.</summary>
        public void OnKeyDown(KeyEventArgs e) { RaiseKeyDown(OwnerEdit ?? (object)this, e); }
        protected override BaseEdit CreateEditorInstance() { return new MRUEdit(); }
    }
}
