// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; Mask.EditMask = "n"; }
        protected override BaseEdit CreateEditorInstance() { return new CalcEdit(); }
    }
}
