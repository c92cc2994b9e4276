// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text editor over a WinForms TextBox. The typed text is the edit value (a decimal or DateTime under a
    /// Numeric/DateTime mask); a mask refuses keys that would make the text invalid; while not focused the value
    /// is shown through the mask (UseMaskAsDisplayFormat) or DisplayFormat.
    /// </summary>
    public partial class TextEdit : BaseEdit
    {
        readonly TextBox textBox;
        bool updatingText;

        public TextEdit()
        {
            textBox = CreateTextBox();
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) => OnTextBoxTextChanged();
            SetInnerControl(textBox);
        }

        protected virtual TextBox CreateTextBox() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        /// <summary>The TextBox that shows and takes the text.</summary>
        protected TextBox TextBox { get { return textBox; } }

        /// <summary>The text shown in the box; setting it is the same as typing it.</summary>
        [Bindable(true)]
        public override string Text
        {
            get { return textBox == null ? base.Text : textBox.Text; }
            set { if (textBox == null) base.Text = value; else textBox.Text = value ?? ""; }
        }

        /// <summary>True when the box shows its editing form (focused), false for the display form.</summary>
        protected bool IsEditingText { get { return textBox.Focused || typing; } }
        bool typing;

        void OnTextBoxTextChanged()
        {
            if (!updatingText) OnUserTextChanged(textBox.Text);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Text changed by typing or through Text: it becomes the edit value.</summary>
        protected virtual void OnUserTextChanged(string text)
        {
            SetEditValueCore(ParseText(text), IsEditingText);
        }

        /// <summary>The edit value a text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            MaskProperties m = Properties.Mask;
            if (m.IsActive && (m.IsNumeric || m.IsDateTime)) return m.ParseValue(text);
            return text;
        }

        /// <summary>The text that shows a value: the edit form while focused, else the display form.</summary>
        protected virtual string FormatValue(object value, bool editing)
        {
            if (EditorFormat.IsNull(value)) return "";
            MaskProperties m = Properties.Mask;
            if (m.IsActive && (m.IsNumeric || m.IsDateTime))
            {
                if (editing) return m.FormatValue(value, true);
                if (m.UseMaskAsDisplayFormat) return m.FormatValue(value, false);
            }
            if (value is string) return (string)value;
            return Properties.GetDisplayText(editing ? Properties.EditFormat : Properties.DisplayFormat, value);
        }

        protected override void UpdateDisplayText()
        {
            string t = FormatValue(EditValue, IsEditingText);
            // The text the user is typing stays as typed when it already stands for the value.
            if (IsEditingText && EditorFormat.ValuesEqual(ParseText(textBox.Text), EditValue)) return;
            SetTextSilently(t);
        }

        protected void SetTextSilently(string t)
        {
            if (textBox.Text == t) return;
            updatingText = true;
            try { textBox.Text = t; }
            finally { updatingText = false; }
        }

        protected override void ApplyProperties()
        {
            RepositoryItemTextEdit p = Properties;
            textBox.ReadOnly = p.ReadOnly || p is RepositoryItemButtonEdit && ((RepositoryItemButtonEdit)p).TextEditStyle != TextEditStyles.Standard;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.PasswordChar = p.PasswordChar;
            textBox.CharacterCasing = p.CharacterCasing;
            textBox.HideSelection = p.HideSelection;
            textBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            HorizontalAlignment def = p.Mask.IsNumeric ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            textBox.TextAlign = EditorFormat.ToHorizontal(p.Appearance.TextOptions.HAlignment, def);
            base.ApplyProperties();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            UpdateDisplayText();
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Leaving shows the value in its display form.
            SetTextSilently(FormatValue(EditValue, false));
        }

        protected override void OnInnerKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || textBox.ReadOnly) return;
            MaskProperties m = Properties.Mask;
            if (!m.IsActive) return;
            string candidate = textBox.Text.Substring(0, textBox.SelectionStart) + e.KeyChar + textBox.Text.Substring(textBox.SelectionStart + textBox.SelectionLength);
            if (!m.IsAllowedText(candidate)) e.Handled = true;
        }

        protected override void InsertTypedChar(char ch)
        {
            if (textBox.ReadOnly) return;
            // A key sent to the editor is typing, focused or not: the text keeps its edit form and the caret.
            typing = true;
            try { InsertChar(ch); }
            finally { typing = false; }
        }

        void InsertChar(char ch)
        {
            if (ch == '\b')
            {
                if (textBox.SelectionLength > 0) textBox.SelectedText = "";
                else if (textBox.SelectionStart > 0) { int p = textBox.SelectionStart; textBox.Text = textBox.Text.Remove(p - 1, 1); textBox.SelectionStart = p - 1; }
                return;
            }
            textBox.SelectedText = ch.ToString();
        }

        public override void SelectAll() { textBox.SelectAll(); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value ?? ""; } }

        public event SpinEventHandler Spin;
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Spin != null && e.Delta != 0) Spin(this, new SpinEventArgs(e.Delta > 0));
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (Spin != null && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                SpinEventArgs se = new SpinEventArgs(e.KeyCode == Keys.Up);
                Spin(this, se);
                if (se.Handled) e.Handled = true;
            }
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }
}
