// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a GridLookUpEdit.</summary>
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorInstance() { return new GridLookUpEdit(); }
    }
}
