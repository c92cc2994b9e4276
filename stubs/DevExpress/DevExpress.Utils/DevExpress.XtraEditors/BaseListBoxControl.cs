// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the list boxes: hosts a WinForms list box and raises its events as its own.</summary>
    public partial class BaseListBoxControl : BaseControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        ListBox list;

        public BaseListBoxControl() { appearance.Changed += (s, e) => ApplyAppearance(); Size = new Size(120, 95); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }
        protected ListBox List { get { return list; } }

        protected void SetList(ListBox l)
        {
            list = l;
            l.Dock = DockStyle.Fill;
            l.IntegralHeight = false;
            l.KeyDown += (s, e) => OnKeyDown(e);
            l.KeyUp += (s, e) => OnKeyUp(e);
            l.KeyPress += (s, e) => OnKeyPress(e);
            l.Click += (s, e) => OnClick(e);
            l.DoubleClick += (s, e) => OnDoubleClick(e);
            l.MouseDown += (s, e) => OnMouseDown(e);
            l.MouseUp += (s, e) => OnMouseUp(e);
            l.MouseClick += (s, e) => OnMouseClick(e);
            l.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
            Controls.Add(l);
        }

        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); }

        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public object SelectedItem { get { return list.SelectedItem; } set { list.SelectedItem = value; } }
        public SelectionMode SelectionMode { get { return list.SelectionMode; } set { list.SelectionMode = value; } }
        /// <summary>
        /// Values are dropped while the hosted list box keeps the Normal draw mode, and values of 0
        /// or less are always dropped. SetList never changes the draw mode, so rows keep their
        /// default height in this stub, unlike DevExpress, where ItemHeight sets the row height.
        /// </summary>
        public int ItemHeight { get { return list.ItemHeight; } set { if (value > 0 && list.DrawMode != DrawMode.Normal) list.ItemHeight = value; } }
        public bool IncrementalSearch { get; set; }
        public bool FormattingEnabled { get { return list.FormattingEnabled; } set { list.FormattingEnabled = value; } }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
        void ApplyAppearance() { if (list != null) EditorFormat.Apply(appearance, list, Font, SystemColors.Window, ForeColor); }
    }
}
