// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Shows alerts: each Show opens a small window with the caption and text at the bottom right of the owner's
    /// screen (stacked above the alerts still open), listed in AlertFormList until it closes by itself after
    /// AutoFormDelay milliseconds or is closed by the user.
    /// </summary>
    public partial class AlertControl : Component
    {
        readonly List<AlertForm> alertFormList = new List<AlertForm>();

        public AlertControl() { }

        public AlertControl(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }

        public List<AlertForm> AlertFormList { get { return alertFormList; } }

        public void Show(Form owner, AlertInfo info)
        {
            AlertForm form = new AlertForm(this, info);
            alertFormList.Add(form);
            form.FormClosed += (s, e) => alertFormList.Remove(form);
            Screen screen = owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen;
            int bottom = screen.WorkingArea.Bottom;
            foreach (AlertForm open in alertFormList)
                if (open != form && open.Visible && open.Top < bottom) bottom = open.Top;
            form.Location = new System.Drawing.Point(screen.WorkingArea.Right - form.Width - 8, bottom - form.Height - 8);
            if (owner != null && !owner.IsDisposed) form.Show(owner); else form.Show();
        }
    }
}
