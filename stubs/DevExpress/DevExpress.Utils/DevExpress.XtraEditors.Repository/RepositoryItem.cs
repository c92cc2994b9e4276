// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor (an editor's Properties, or an in-place editor of a grid column).
    /// Events are kept in the component's list so that Assign can hand them to a created editor.
    /// </summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        static readonly object editValueChanged = new object(), editValueChanging = new object(), keyDown = new object(),
            keyUp = new object(), keyPress = new object(), enter = new object(), leave = new object(), click = new object(),
            doubleClick = new object(), customDisplayText = new object(), validating = new object(), propertiesChanged = new object(),
            mouseDown = new object(), mouseUp = new object();

        readonly AppearanceObject appearance = new AppearanceObject(), appearanceFocused = new AppearanceObject(),
            appearanceReadOnly = new AppearanceObject(), appearanceDisabled = new AppearanceObject();
        readonly FormatInfo displayFormat = new FormatInfo(), editFormat = new FormatInfo();
        bool readOnly, autoHeight = true, allowFocused = true;
        BorderStyles borderStyle;
        int initCount;

        public RepositoryItem()
        {
            EventHandler changed = (s, e) => OnPropertiesChanged();
            appearance.Changed += changed; appearanceFocused.Changed += changed; appearanceReadOnly.Changed += changed; appearanceDisabled.Changed += changed;
            displayFormat.Changed += changed; editFormat.Changed += changed;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>The editor these settings belong to (null for a grid's repository item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject Appearance { get { return appearance; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public FormatInfo DisplayFormat { get { return displayFormat; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public FormatInfo EditFormat { get { return editFormat; } }

        public bool ReadOnly { get { return readOnly; } set { if (readOnly == value) return; readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        string nullText = "";

        public bool IsLoading { get { return initCount > 0; } }
        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) { OnEndInit(); OnPropertiesChanged(); } }
        protected virtual void OnEndInit() { }

        public event EventHandler PropertiesChanged { add { Events.AddHandler(propertiesChanged, value); } remove { Events.RemoveHandler(propertiesChanged, value); } }
        /// <summary>Tells the owning editor to show the changed settings.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (IsLoading) return;
            if (OwnerEdit != null) OwnerEdit.OnPropertiesChangedCore();
            EventHandler h = (EventHandler)Events[propertiesChanged];
            if (h != null) h(this, EventArgs.Empty);
        }

        public event EventHandler EditValueChanged { add { Events.AddHandler(editValueChanged, value); } remove { Events.RemoveHandler(editValueChanged, value); } }
        public event ChangingEventHandler EditValueChanging { add { Events.AddHandler(editValueChanging, value); } remove { Events.RemoveHandler(editValueChanging, value); } }
        public event KeyEventHandler KeyDown { add { Events.AddHandler(keyDown, value); } remove { Events.RemoveHandler(keyDown, value); } }
        public event KeyEventHandler KeyUp { add { Events.AddHandler(keyUp, value); } remove { Events.RemoveHandler(keyUp, value); } }
        public event KeyPressEventHandler KeyPress { add { Events.AddHandler(keyPress, value); } remove { Events.RemoveHandler(keyPress, value); } }
        public event MouseEventHandler MouseDown { add { Events.AddHandler(mouseDown, value); } remove { Events.RemoveHandler(mouseDown, value); } }
        public event MouseEventHandler MouseUp { add { Events.AddHandler(mouseUp, value); } remove { Events.RemoveHandler(mouseUp, value); } }
        public event EventHandler Enter { add { Events.AddHandler(enter, value); } remove { Events.RemoveHandler(enter, value); } }
        public event EventHandler Leave { add { Events.AddHandler(leave, value); } remove { Events.RemoveHandler(leave, value); } }
        public event EventHandler Click { add { Events.AddHandler(click, value); } remove { Events.RemoveHandler(click, value); } }
        public event EventHandler DoubleClick { add { Events.AddHandler(doubleClick, value); } remove { Events.RemoveHandler(doubleClick, value); } }
        public event CancelEventHandler Validating { add { Events.AddHandler(validating, value); } remove { Events.RemoveHandler(validating, value); } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Events.AddHandler(customDisplayText, value); } remove { Events.RemoveHandler(customDisplayText, value); } }

        protected void RaiseEvent<T>(object key, Action<T> call) where T : class
        {
            T h = Events[key] as T;
            if (h != null) call(h);
        }
        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(editValueChanged, h => h(sender, e)); }
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) { RaiseEvent<ChangingEventHandler>(editValueChanging, h => h(sender, e)); }
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) { RaiseEvent<KeyEventHandler>(keyDown, h => h(sender, e)); }
        protected internal virtual void RaiseKeyUp(object sender, KeyEventArgs e) { RaiseEvent<KeyEventHandler>(keyUp, h => h(sender, e)); }
        protected internal virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) { RaiseEvent<KeyPressEventHandler>(keyPress, h => h(sender, e)); }
        protected internal virtual void RaiseMouseDown(object sender, MouseEventArgs e) { RaiseEvent<MouseEventHandler>(mouseDown, h => h(sender, e)); }
        protected internal virtual void RaiseMouseUp(object sender, MouseEventArgs e) { RaiseEvent<MouseEventHandler>(mouseUp, h => h(sender, e)); }
        protected internal virtual void RaiseEnter(object sender, EventArgs e) { RaiseEvent<EventHandler>(enter, h => h(sender, e)); }
        protected internal virtual void RaiseLeave(object sender, EventArgs e) { RaiseEvent<EventHandler>(leave, h => h(sender, e)); }
        protected internal virtual void RaiseClick(object sender, EventArgs e) { RaiseEvent<EventHandler>(click, h => h(sender, e)); }
        protected internal virtual void RaiseDoubleClick(object sender, EventArgs e) { RaiseEvent<EventHandler>(doubleClick, h => h(sender, e)); }
        protected internal virtual void RaiseValidating(object sender, CancelEventArgs e) { RaiseEvent<CancelEventHandler>(validating, h => h(sender, e)); }

        /// <summary>The text shown for a value when the editor is not being edited (DisplayFormat, then CustomDisplayText).</summary>
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = FormatEditValue(format, editValue);
            CustomDisplayTextEventHandler h = Events[customDisplayText] as CustomDisplayTextEventHandler;
            if (h != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                h(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        protected virtual string FormatEditValue(FormatInfo format, object editValue)
        {
            if (EditorFormat.IsNull(editValue)) return "";
            return format != null ? format.GetDisplayText(editValue) : Convert.ToString(editValue);
        }

        /// <summary>A new editor of this kind with these settings and handlers (used by grids for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit.Properties.Assign(this);
            return edit;
        }
        protected virtual BaseEdit CreateEditorInstance() { return new TextEdit(); }

        /// <summary>Copies settings (read/write properties, appearances, formats, masks, item lists) and event handlers.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this) return;
            BeginInit();
            try
            {
                CopyProperties(item, this, 0);
                Events.AddHandlers(item.Events);
            }
            finally { EndInit(); }
        }

        static void CopyProperties(object from, object to, int depth)
        {
            Type common = to.GetType().IsAssignableFrom(from.GetType()) ? to.GetType() : from.GetType().IsAssignableFrom(to.GetType()) ? from.GetType() : null;
            if (common == null) return;
            foreach (PropertyInfo p in common.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || p.Name == "Site" || p.Name == "Name" || p.Name == "OwnerEdit" || p.Name == "Container") continue;
                if (!p.CanRead) continue;
                object v;
                try { v = p.GetValue(from, null); } catch (Exception) { continue; }
                if (p.CanWrite && p.GetSetMethod() != null)
                {
                    try { p.SetValue(to, v, null); } catch (Exception) { }
                    continue;
                }
                if (v == null || depth > 1 || v is string || p.PropertyType.IsValueType) continue;
                object target;
                try { target = p.GetValue(to, null); } catch (Exception) { continue; }
                if (target == null || target == v) continue;
                MethodInfo assign = target.GetType().GetMethod("Assign", new Type[] { v.GetType() });
                if (assign != null) { assign.Invoke(target, new object[] { v }); continue; }
                IList list = target as IList, source = v as IList;
                if (list != null && source != null) { if (list.IsReadOnly || list.IsFixedSize) continue; list.Clear(); foreach (object o in source) list.Add(o); continue; }
                CopyProperties(v, target, depth + 1);
            }
        }
    }
}
