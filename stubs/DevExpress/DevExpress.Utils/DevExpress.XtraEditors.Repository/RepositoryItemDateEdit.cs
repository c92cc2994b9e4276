// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        readonly AppearanceObject appearanceDropDownHeader = new AppearanceObject();
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime; Mask.EditMask = "d";
        }
        public AppearanceObject AppearanceDropDownHeader { get { return appearanceDropDownHeader; } }
        /// <summary>The mask of the typed date (the same as Mask.EditMask).</summary>
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public bool ShowWeekNumbers { get; set; }
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        protected override BaseEdit CreateEditorInstance() { return new DateEdit(); }

        protected override string FormatEditValue(FormatInfo format, object editValue)
        {
            if (EditorFormat.IsNull(editValue)) return "";
            if (editValue is DateTime)
            {
                string f = format != null && !string.IsNullOrEmpty(format.FormatString) ? format.FormatString : (Mask.EditMask.Length > 0 ? Mask.EditMask : "d");
                try { return f.Contains("{") ? string.Format(f, editValue) : ((DateTime)editValue).ToString(f); } catch (FormatException) { return editValue.ToString(); }
            }
            return base.FormatEditValue(format, editValue);
        }
    }
}
