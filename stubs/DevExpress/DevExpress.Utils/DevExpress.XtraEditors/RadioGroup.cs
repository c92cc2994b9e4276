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
    /// <summary>A group of radio buttons, one per Properties.Items entry; the edit value is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly Panel panel;
        readonly List<RadioButton> buttons = new List<RadioButton>();
        bool updating;
        int lastIndex = -1, chosen = -1;

        public RadioGroup()
        {
            // This stub frames the group with a WinForms FixedSingle border, whereas DevExpress
            // draws editor borders through its look-and-feel painters.
            panel = new Panel { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            panel.Resize += (s, e) => LayoutButtons();
            SetInnerControl(panel);
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// The index of the item whose Value is the edit value; -1 for none. Setting it chooses that item. Items of
        /// one value (the designer's null) are told apart by the item chosen last.
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return chosen >= 0 && chosen < Properties.Items.Count && object.Equals(Properties.Items[chosen].Value, EditValue) ? chosen : Properties.Items.GetItemIndexByValue(EditValue); }
            set { Choose(value < 0 || value >= Properties.Items.Count ? -1 : value, false); }
        }

        void Choose(int index, bool byUser)
        {
            chosen = index;
            object value = index < 0 ? null : Properties.Items[index].Value;
            if (!object.Equals(value, EditValue)) { SetEditValueCore(value, byUser); return; }
            UpdateDisplayText();
            RaiseIndexChanged();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RebuildButtons();
        }

        void RebuildButtons()
        {
            RadioGroupItemCollection items = Properties.Items;
            bool same = buttons.Count == items.Count;
            for (int i = 0; same && i < items.Count; i++) same = buttons[i].Text == (items[i].Description ?? "") && buttons[i].Enabled == items[i].Enabled;
            if (!same)
            {
                panel.SuspendLayout();
                foreach (RadioButton b in buttons) { panel.Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    // In this stub each item is a WinForms RadioButton placed on the panel, unlike
                    // DevExpress's RadioGroup, which draws all of its items itself without child
                    // controls.
                    RadioButton b = new RadioButton { Text = items[i].Description ?? "", Enabled = items[i].Enabled, AutoSize = false, TabStop = i == 0 };
                    b.CheckedChanged += (s, e) => { if (!updating && b.Checked) Choose(index, true); };
                    buttons.Add(b);
                    panel.Controls.Add(b);
                }
                panel.ResumeLayout(false);
                LayoutButtons();
            }
            foreach (RadioButton b in buttons) b.AutoCheck = !Properties.ReadOnly;
            UpdateDisplayText();
        }

        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            // Without a set column count the items go one under another when there is room, else side by side.
            int cols = Properties.Columns > 0 ? Properties.Columns : (panel.ClientSize.Height >= n * 20 && panel.ClientSize.Height > panel.ClientSize.Width / 2 ? 1 : n);
            int rows = (n + cols - 1) / cols;
            Rectangle r = panel.ClientRectangle;
            int w = Math.Max(1, r.Width / cols), h = Math.Max(1, r.Height / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(r.X + (i % cols) * w + 2, r.Y + (i / cols) * h, w - 2, Math.Min(h, Math.Max(h, 17)));
        }

        protected override void UpdateDisplayText()
        {
            int sel = SelectedIndex;
            updating = true;
            try { for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel; }
            finally { updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            RaiseIndexChanged();
        }

        void RaiseIndexChanged()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (Properties.ReadOnly || Properties.Items.Count == 0) return;
            int step = e.KeyCode == Keys.Down || e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up || e.KeyCode == Keys.Left ? -1 : 0;
            if (step == 0) return;
            int i = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + step));
            Choose(i, true);
            e.Handled = true;
        }
    }
}
