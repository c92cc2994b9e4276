// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line box whose drop-down edits the whole text on several lines.</summary>
    public partial class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }
        protected override Control CreatePopupControl()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, WordWrap = Properties.WordWrap, ScrollBars = Properties.ScrollBars, Text = Text, Height = 120, Width = System.Math.Max(Width, 200) };
        }
        protected override object GetPopupValue() { TextBox b = PopupContent as TextBox; return b != null ? b.Text : EditValue; }
    }
}
