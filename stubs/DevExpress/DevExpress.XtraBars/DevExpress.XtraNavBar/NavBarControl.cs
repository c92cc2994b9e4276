// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// A navigation pane: a caption bar with the active group's caption and a collapse button, the active group's
    /// control container below it, and one button per visible group at the bottom. Clicking a group button makes
    /// that group active (GroupExpanded fires); the collapse button toggles OptionsNavPane.NavPaneState
    /// (NavPaneStateChanged fires) and a collapsed pane shows only that button.
    /// </summary>
    public partial class NavBarControl : Control, ISupportInitialize
    {
        const int CaptionHeight = 24, ButtonHeight = 26;
        readonly NavBarGroupCollection groups;
        readonly NavPaneOptions optionsNavPane;
        readonly NavBarAppearances appearance = new NavBarAppearances();
        /// <summary>
        /// The pane is built in this stub from a WinForms Label, a Button and one Button per group,
        /// whereas DevExpress paints the whole nav bar itself.
        /// </summary>
        readonly Label caption = new Label { TextAlign = ContentAlignment.MiddleLeft, Name = "navPaneCaption" };
        readonly Button toggle = new Button { Text = "\u00AB", Name = "navPaneToggle", FlatStyle = FlatStyle.Flat };
        readonly Dictionary<NavBarGroup, Button> buttons = new Dictionary<NavBarGroup, Button>();
        NavBarGroup activeGroup;
        int initCount;

        public event NavBarGroupEventHandler GroupExpanded;
        public event EventHandler NavPaneStateChanged;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            optionsNavPane = new NavPaneOptions(this);
            toggle.Click += (s, e) => optionsNavPane.NavPaneState =
                optionsNavPane.NavPaneState == NavPaneState.Expanded ? NavPaneState.Collapsed : NavPaneState.Expanded;
            Controls.Add(caption);
            Controls.Add(toggle);
        }

        public NavBarGroupCollection Groups { get { return groups; } }
        public NavPaneOptions OptionsNavPane { get { return optionsNavPane; } }
        public NavBarAppearances Appearance { get { return appearance; } }
        /// <summary>
        /// PaintStyleKind is only stored in this stub, which always lays out a navigation pane,
        /// whereas in DevExpress it chooses the view style, such as an explorer bar.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        /// <summary>The group whose content is shown.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                foreach (NavBarGroup group in groups) group.SetExpanded(group == value);
                if (value != null) value.SetExpanded(true);
                RefreshGroups();
                if (value != null && initCount == 0) GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RefreshGroups();
        }

        internal void OnGroupExpandedChanged(NavBarGroup group)
        {
            if (group.Expanded) ActiveGroup = group;
            else RefreshGroups();
        }

        internal void OnNavPaneStateChanged()
        {
            toggle.Text = optionsNavPane.NavPaneState == NavPaneState.Expanded ? "\u00AB" : "\u00BB";
            PerformLayout();
            if (initCount == 0) NavPaneStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>One button per group (in order), the active group kept visible where possible.</summary>
        internal void RefreshGroups()
        {
            foreach (NavBarGroup group in new List<NavBarGroup>(buttons.Keys))
                if (!groups.Contains(group)) { Controls.Remove(buttons[group]); buttons[group].Dispose(); buttons.Remove(group); }
            foreach (NavBarGroup group in groups)
            {
                Button button;
                if (!buttons.TryGetValue(group, out button))
                {
                    NavBarGroup target = group;
                    button = new Button { TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
                    button.Click += (s, e) => ActiveGroup = target;
                    buttons.Add(group, button);
                    Controls.Add(button);
                }
                button.Text = group.Caption;
                button.Name = "navGroup_" + group.Name;
                if (group.Appearance.Options.UseFont) button.Font = group.Appearance.Font;
            }
            if (activeGroup != null && groups.Contains(activeGroup) && !activeGroup.Visible)
            {
                activeGroup = null;
                foreach (NavBarGroup group in groups) if (group.Visible) { activeGroup = group; break; }
                foreach (NavBarGroup group in groups) group.SetExpanded(group == activeGroup);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = DisplayRectangle;
            r = new Rectangle(r.Left + Padding.Left, r.Top + Padding.Top, Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
            bool expanded = optionsNavPane.NavPaneState == NavPaneState.Expanded;
            toggle.SetBounds(r.Right - CaptionHeight, r.Top, CaptionHeight, CaptionHeight);
            caption.Visible = expanded;
            caption.Text = activeGroup != null ? activeGroup.Caption : string.Empty;
            caption.SetBounds(r.Left, r.Top, Math.Max(0, r.Width - CaptionHeight), CaptionHeight);

            int bottom = r.Bottom;
            for (int i = groups.Count - 1; i >= 0; i--)
            {
                NavBarGroup group = groups[i];
                Button button = buttons.ContainsKey(group) ? buttons[group] : null;
                if (button == null) continue;
                button.Visible = expanded && group.Visible;
                if (!button.Visible) continue;
                bottom -= ButtonHeight;
                button.SetBounds(r.Left, bottom, r.Width, ButtonHeight);
            }
            foreach (NavBarGroup group in groups)
            {
                NavBarGroupControlContainer container = group.ControlContainer;
                if (container == null) continue;
                bool shown = expanded && group == activeGroup && group.Visible;
                if (shown && container.Parent != this) Controls.Add(container);
                container.Visible = shown;
                if (shown) container.SetBounds(r.Left, r.Top + CaptionHeight, r.Width, Math.Max(0, bottom - r.Top - CaptionHeight));
            }
        }
    }
}
