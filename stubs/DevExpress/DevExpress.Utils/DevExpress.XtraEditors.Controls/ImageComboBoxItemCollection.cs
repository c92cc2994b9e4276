// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItemCollection : EditorItemCollection<ImageComboBoxItem>
    {
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in this) if (object.Equals(i.Value, value)) return i;
            if (value != null) foreach (ImageComboBoxItem i in this) if (i.Value != null && i.Value.ToString() == value.ToString()) return i;
            return null;
        }
    }
}
