// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public ImageList Images { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new ImageEdit(); }
    }
}
