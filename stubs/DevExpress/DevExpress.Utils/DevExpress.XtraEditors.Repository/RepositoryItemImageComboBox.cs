// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();
        public RepositoryItemImageComboBox() { items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public new ImageComboBoxItemCollection Items { get { return items; } }
        public ImageList SmallImages { get; set; }
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            ImageComboBoxItem item = items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(format, editValue);
        }
        protected override BaseEdit CreateEditorInstance() { return new ImageComboBoxEdit(); }
    }
}
