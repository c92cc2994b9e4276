// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class RadioGroupItem
    {
        public RadioGroupItem() : this(null, "") { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
        public object Value { get; set; }
        string description;
        /// <summary>Raised when Description changes, so that the group shows the new text.</summary>
        internal event System.EventHandler Changed;
        public string Description { get { return description; } set { description = value; if (Changed != null) Changed(this, System.EventArgs.Empty); } }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description ?? ""; }
    }
}
