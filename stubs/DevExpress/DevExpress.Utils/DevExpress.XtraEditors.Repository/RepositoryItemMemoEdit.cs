// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new MemoEdit(); }
    }
}
