// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        static readonly object selectedIndexChanged = new object(), selectedValueChanged = new object();
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        readonly AppearanceObject appearanceDropDownHeader = new AppearanceObject();

        public RepositoryItemComboBox() { items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ComboBoxItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceDropDownHeader { get { return appearanceDropDownHeader; } }
        public int DropDownRows { get; set; } = 7;

        public event EventHandler SelectedIndexChanged { add { Events.AddHandler(selectedIndexChanged, value); } remove { Events.RemoveHandler(selectedIndexChanged, value); } }
        public event EventHandler SelectedValueChanged { add { Events.AddHandler(selectedValueChanged, value); } remove { Events.RemoveHandler(selectedValueChanged, value); } }
        protected internal virtual void RaiseSelectedIndexChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(selectedIndexChanged, h => h(sender, e)); }
        protected internal virtual void RaiseSelectedValueChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(selectedValueChanged, h => h(sender, e)); }

        protected override BaseEdit CreateEditorInstance() { return new ComboBoxEdit(); }
    }
}
