// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box that remembers the texts entered in it (most recent first).</summary>
    public partial class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        /// <summary>Handles a key as a grid's find box does: KeyDown handlers first, then the editor.</summary>
        public bool ProcessGridKey(KeyEventArgs e) { SendKey(e); return e.Handled; }

        /// <summary>Adds the current text to the top of the list.</summary>
        public void AddItem(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            Properties.Items.Remove(text);
            Properties.Items.Insert(0, text);
            while (Properties.Items.Count > Properties.MaxItemCount && Properties.Items.Count > 0) Properties.Items.RemoveAt(Properties.Items.Count - 1);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsPopupOpen) AddItem(Text);
            base.OnInnerKeyDown(e);
        }
    }
}
