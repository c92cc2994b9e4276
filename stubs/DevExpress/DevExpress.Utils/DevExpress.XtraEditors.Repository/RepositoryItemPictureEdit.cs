// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public InterpolationMode PictureInterpolationMode { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) { return ""; }
        protected override BaseEdit CreateEditorInstance() { return new PictureEdit(); }
    }
}
