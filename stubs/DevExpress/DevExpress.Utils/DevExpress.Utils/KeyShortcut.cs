// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A key combination that triggers a command.</summary>
    public partial class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }

        /// <summary>True when the pressed keys are this shortcut.</summary>
        public bool IsMatch(Keys keyData) { return Key != Keys.None && keyData == Key; }
    }
}
