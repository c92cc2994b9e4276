// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: holds the edit value and the settings (Properties), and hosts the real WinForms
    /// control that shows it (a TextBox, CheckBox, ...). Key, mouse and focus events of the hosted control are
    /// raised as the editor's own, then as the Properties' events.
    /// </summary>
    public partial class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue, oldEditValue;
        Control innerControl;
        bool inInnerFocus;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            // Tab goes into the hosted control; the editor itself is only a frame around it.
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return GetType().Name; } }

        /// <summary>The value the editor holds. Setting it shows it and raises EditValueChanging / EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValueCore(value, false); }
        }
        public object OldEditValue { get { return oldEditValue; } }
        public virtual bool IsModified { get; set; }
        public object MenuManager { get; set; }
        public new bool Focused { get { return ContainsFocus; } }
        public virtual string EditText { get { return Text; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        /// <summary>Changes the value; false when an EditValueChanging handler cancelled it.</summary>
        protected internal bool SetEditValueCore(object value, bool byUser)
        {
            if (EditorFormat.ValuesEqual(value, editValue) && (value == null) == (editValue == null) && (value is DBNull) == (editValue is DBNull))
            {
                editValue = value;
                return true;
            }
            ChangingEventArgs ce = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(ce);
            if (ce.Cancel) { UpdateDisplayText(); return false; }
            oldEditValue = editValue;
            editValue = ce.NewValue;
            if (byUser && !IsModified) { IsModified = true; if (Modified != null) Modified(this, EventArgs.Empty); }
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(this, e);
            if (!e.Cancel) properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            UpdateDisplayText();
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value in the hosted control.</summary>
        protected virtual void UpdateDisplayText() { Invalidate(); }

        /// <summary>Applies the settings to the hosted control (read-only, appearance, ...).</summary>
        protected virtual void ApplyProperties()
        {
            if (innerControl != null)
                EditorFormat.Apply(CurrentAppearance, innerControl, Font, Enabled ? SystemColors.Window : SystemColors.Control, ForeColor);
        }

        internal void OnPropertiesChangedCore()
        {
            if (IsInitializing || IsDisposed) return;
            ApplyProperties();
            UpdateDisplayText();
        }

        protected virtual DevExpress.Utils.AppearanceObject CurrentAppearance
        {
            get
            {
                if (!Enabled && properties.AppearanceDisabled.Options.UseBackColor) return properties.AppearanceDisabled;
                if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor) return properties.AppearanceReadOnly;
                if (ContainsFocus && (properties.AppearanceFocused.Options.UseBackColor || properties.AppearanceFocused.Options.UseForeColor)) return properties.AppearanceFocused;
                return properties.Appearance;
            }
        }

        protected override void OnEndInit() { base.OnEndInit(); OnPropertiesChangedCore(); }
        protected override void OnCreateControl() { base.OnCreateControl(); OnPropertiesChangedCore(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ApplyProperties(); }

        /// <summary>The hosted WinForms control; its events are raised as the editor's.</summary>
        protected Control InnerControl { get { return innerControl; } }
        protected void SetInnerControl(Control c)
        {
            innerControl = c;
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); if (!e.Handled) OnInnerKeyDown(e); };
            c.KeyUp += (s, e) => { OnKeyUp(e); if (!e.Handled) properties.RaiseKeyUp(this, e); };
            c.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); if (!e.Handled) OnInnerKeyPress(e); };
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            c.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            c.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this, e); };
            c.MouseDown += (s, e) => { OnMouseDown(Translate(c, e)); properties.RaiseMouseDown(this, e); };
            c.MouseUp += (s, e) => { OnMouseUp(Translate(c, e)); properties.RaiseMouseUp(this, e); };
            c.MouseMove += (s, e) => OnMouseMove(Translate(c, e));
            c.MouseWheel += (s, e) => OnMouseWheel(Translate(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseHover += (s, e) => OnMouseHover(e);
            c.GotFocus += (s, e) => { inInnerFocus = true; base.OnGotFocus(e); ApplyProperties(); };
            c.LostFocus += (s, e) => { inInnerFocus = false; base.OnLostFocus(e); ApplyProperties(); };
            c.TabStop = TabStop;
            Controls.Add(c);
        }
        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (innerControl != null) innerControl.TabStop = TabStop;
        }
        MouseEventArgs Translate(Control c, MouseEventArgs e)
        {
            Point p = PointToClient(c.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected virtual void OnInnerKeyDown(KeyEventArgs e) { }
        protected virtual void OnInnerKeyPress(KeyPressEventArgs e) { }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus given to the editor goes on to the control it hosts.
            if (innerControl != null && innerControl.CanFocus && !inInnerFocus) { innerControl.Focus(); return; }
            base.OnGotFocus(e);
        }
        public new bool Focus()
        {
            if (innerControl != null && innerControl.CanFocus) return innerControl.Focus();
            return base.Focus();
        }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); if (!e.Cancel) properties.RaiseValidating(this, e); }

        /// <summary>Processes a key as if the user pressed it in the editor: KeyDown handlers, then the editor's own handling (and KeyPress for a character key).</summary>
        public void SendKey(KeyEventArgs e)
        {
            if (e == null) return;
            KeyEventArgs k = new KeyEventArgs(e.KeyData);
            OnKeyDown(k);
            if (!k.Handled) properties.RaiseKeyDown(this, k);
            if (!k.Handled) OnInnerKeyDown(k);
            if (!k.Handled && !k.SuppressKeyPress)
            {
                char ch = KeyToChar(e.KeyData);
                if (ch != '\0')
                {
                    KeyPressEventArgs kp = new KeyPressEventArgs(ch);
                    OnKeyPress(kp);
                    if (!kp.Handled) properties.RaiseKeyPress(this, kp);
                    if (!kp.Handled) OnInnerKeyPress(kp);
                    if (!kp.Handled) InsertTypedChar(kp.KeyChar);
                }
            }
            OnKeyUp(new KeyEventArgs(e.KeyData));
            e.Handled = k.Handled;
        }
        /// <summary>
        /// The message argument is ignored in this stub. The key goes through
        /// SendKey(KeyEventArgs), and any typed character comes only from KeyToChar's fixed key
        /// table. DevExpress instead sends the passed window message to the editor.
        /// </summary>
        public void SendKey(object message, KeyEventArgs e) { SendKey(e); }
        /// <summary>Puts a typed character into the editor (text editors insert it at the caret).</summary>
        protected virtual void InsertTypedChar(char ch) { }

        static char KeyToChar(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            bool shift = (keyData & Keys.Shift) != 0;
            if ((keyData & (Keys.Control | Keys.Alt)) != 0) return '\0';
            if (k >= Keys.A && k <= Keys.Z) { char c = (char)('a' + (k - Keys.A)); return shift ? char.ToUpperInvariant(c) : c; }
            if (k >= Keys.D0 && k <= Keys.D9 && !shift) return (char)('0' + (k - Keys.D0));
            if (k >= Keys.NumPad0 && k <= Keys.NumPad9) return (char)('0' + (k - Keys.NumPad0));
            switch (k)
            {
                case Keys.Space: return ' ';
                case Keys.Back: return '\b';
                case Keys.Decimal: case Keys.OemPeriod: return '.';
                case Keys.Subtract: case Keys.OemMinus: return '-';
                case Keys.Add: return '+';
                case Keys.Oemcomma: return ',';
                default: return '\0';
            }
        }

        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        public string ErrorText { get; set; }
        /// <summary>Raises KeyDown as if the key were pressed.</summary>
        public void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); }
    }
}
