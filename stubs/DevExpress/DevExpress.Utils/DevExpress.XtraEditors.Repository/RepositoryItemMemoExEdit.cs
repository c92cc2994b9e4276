// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        protected override DevExpress.XtraEditors.Controls.EditorButton CreateDefaultButton() { return new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo); }
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; } = System.Windows.Forms.ScrollBars.Both;
        protected override BaseEdit CreateEditorInstance() { return new MemoExEdit(); }
    }
}
