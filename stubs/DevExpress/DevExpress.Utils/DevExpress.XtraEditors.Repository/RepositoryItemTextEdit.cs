// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        readonly MaskProperties mask = new MaskProperties();
        int maxLength;
        char passwordChar;
        CharacterCasing characterCasing;

        public RepositoryItemTextEdit() { mask.Changed += (s, e) => OnPropertiesChanged(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public MaskProperties Mask { get { return mask; } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }

        protected override BaseEdit CreateEditorInstance() { return new TextEdit(); }

        protected override string FormatEditValue(FormatInfo format, object editValue)
        {
            if (EditorFormat.IsNull(editValue)) return "";
            if (mask.IsActive && mask.UseMaskAsDisplayFormat && (mask.IsNumeric || mask.IsDateTime))
                return mask.FormatValue(editValue, false);
            return base.FormatEditValue(format, editValue);
        }
    }
}
