// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a SearchLookUpEdit: a grid lookup whose drop-down has a search box over the view.</summary>
    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorInstance() { return new SearchLookUpEdit(); }
    }
}
