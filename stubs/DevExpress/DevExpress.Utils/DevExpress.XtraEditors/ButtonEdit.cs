// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with the buttons of Properties.Buttons at its right; a click raises ButtonClick.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        string buttonsKey;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>What a click on one of the buttons does: raises ButtonPressed and ButtonClick.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null) ButtonPressed(this, e);
            Properties.RaiseButtonPressed(this, e);
            OnClickButton(button);
            if (ButtonClick != null) ButtonClick(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        protected virtual void OnClickButton(EditorButton button) { }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RebuildButtons();
        }

        void RebuildButtons()
        {
            RepositoryItemButtonEdit p = Properties;
            string key = p.ShowButtons + ":" + p.Buttons.Count;
            foreach (EditorButton b in p.Buttons) key += "|" + b.Kind + b.Caption + b.Visible + b.Enabled + b.Width;
            if (key == buttonsKey) return;
            buttonsKey = key;
            SuspendLayout();
            foreach (Button c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            if (p.ShowButtons)
            {
                foreach (EditorButton b in p.Buttons)
                {
                    if (!b.Visible) continue;
                    EditorButton eb = b;
                    // Each visible button becomes a WinForms Button docked to the editor's left or
                    // right edge with a fixed small font, unlike DevExpress, which draws its
                    // editor buttons itself inside the edit box.
                    Button c = new Button();
                    c.Text = b.DisplayText;
                    c.Image = b.Image;
                    c.TabStop = false;
                    c.FlatStyle = FlatStyle.Flat;
                    c.Font = new Font(FontFamily.GenericSansSerif, 6.5f);
                    c.Padding = Padding.Empty;
                    c.Width = b.Width > 0 ? b.Width : (b.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(b.Caption) ? TextRenderer.MeasureText(b.Caption, Font).Width + 8 : 18);
                    c.Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right;
                    c.Enabled = b.Enabled;
                    c.Click += (s, e) => PerformClick(eb);
                    buttonControls.Add(c);
                    Controls.Add(c);
                }
            }
            ResumeLayout(true);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            // Ctrl+Enter clicks the first button, as in the original editors.
            if (!e.Handled && e.KeyData == (Keys.Control | Keys.Enter) && Properties.Buttons.Count > 0) { PerformClick(Properties.Buttons[0]); e.Handled = true; }
        }
    }
}
