// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A box whose drop-down shows the image held as the edit value.</summary>
    public partial class ImageEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageEdit Properties { get { return (RepositoryItemImageEdit)base.Properties; } }
        public System.Drawing.Image Image { get { return PictureEdit.ToImage(EditValue); } set { EditValue = value; } }
        protected override string FormatValue(object value, bool editing) { return ""; }
        protected override object ParseText(string text) { return EditValue; }
        protected override Control CreatePopupControl()
        {
            // The drop-down is a fixed 200 by 150 zoomed picture with no buttons, unlike
            // DevExpress, whose ImageEdit popup also offers load, save, OK and Cancel buttons.
            return new PictureBox { Image = Image, SizeMode = PictureBoxSizeMode.Zoom, Size = new System.Drawing.Size(200, 150), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        }
    }
}
