// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            Size = new System.Drawing.Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return TextBox.Lines; } set { TextBox.Lines = value; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RepositoryItemMemoEdit p = Properties;
            TextBox.WordWrap = p.WordWrap;
            TextBox.ScrollBars = p.ScrollBars;
            TextBox.AcceptsReturn = p.AcceptsReturn;
            TextBox.AcceptsTab = p.AcceptsTab;
        }
    }
}
