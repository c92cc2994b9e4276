// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        static readonly object selectedIndexChanged = new object();
        readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public RadioGroupItemCollection Items { get { return items; } }
        public HorzAlignment GlyphAlignment { get; set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        int columns;
        public event EventHandler SelectedIndexChanged { add { Events.AddHandler(selectedIndexChanged, value); } remove { Events.RemoveHandler(selectedIndexChanged, value); } }
        protected internal virtual void RaiseSelectedIndexChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(selectedIndexChanged, h => h(sender, e)); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = items.GetItemIndexByValue(editValue);
            return i >= 0 ? items[i].Description : base.GetDisplayText(format, editValue);
        }
        protected override BaseEdit CreateEditorInstance() { return new RadioGroup(); }
    }
}
