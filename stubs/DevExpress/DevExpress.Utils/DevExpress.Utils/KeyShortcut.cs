// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A key combination that triggers a command.</summary>
    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }

        /// <summary>True when the pressed keys are this shortcut.</summary>
        public bool IsMatch(Keys keyData) { return IsExist && keyData == Key; }

        public override string ToString()
        {
            if (!IsExist) return "";
            return new KeysConverter().ConvertToString(Key);
        }
    }
}
