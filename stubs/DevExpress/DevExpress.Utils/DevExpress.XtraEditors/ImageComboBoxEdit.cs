// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down of (description, value) items; the edit value is the item's Value, the text its Description.</summary>
    public partial class ImageComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public ImageComboBoxItem SelectedItem { get { return Properties.Items.GetItem(EditValue); } set { EditValue = value == null ? null : value.Value; } }
        public int SelectedIndex { get { return Properties.Items.IndexOf(SelectedItem); } set { EditValue = value < 0 || value >= Properties.Items.Count ? null : Properties.Items[value].Value; } }
        protected override string FormatValue(object value, bool editing) { ImageComboBoxItem i = Properties.Items.GetItem(value); return i != null ? i.Description : base.FormatValue(value, editing); }
        protected override object ParseText(string text)
        {
            foreach (ImageComboBoxItem i in Properties.Items) if (i.Description == text) return i.Value;
            return base.ParseText(text);
        }
        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { IntegralHeight = false };
            // The drop-down list in this stub draws each item as plain text with no image.
            // DevExpress's ImageComboBoxEdit shows each item's image from the editor's image list
            // beside its description.
            foreach (ImageComboBoxItem i in Properties.Items) list.Items.Add(i);
            list.SelectedItem = SelectedItem;
            list.Height = System.Math.Max(1, System.Math.Min(Properties.DropDownRows, list.Items.Count)) * list.ItemHeight + 4;
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            return list;
        }
        protected override object GetPopupValue() { ListBox l = PopupContent as ListBox; ImageComboBoxItem i = l == null ? null : l.SelectedItem as ImageComboBoxItem; return i != null ? i.Value : EditValue; }
    }
}
