// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>The window of one alert: caption, text and a close button; it closes itself after the control's AutoFormDelay.</summary>
    public partial class AlertForm : Form
    {
        readonly Timer timer = new Timer();

        internal AlertForm(AlertControl control, AlertInfo info)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ControlBox = true;
            Text = info.Caption;
            Label label = new Label { Dock = DockStyle.Fill, Text = info.Text, Padding = new Padding(8) };
            Controls.Add(label);
            if (info.Image != null)
                Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = 48, Image = info.Image, SizeMode = PictureBoxSizeMode.CenterImage });
            int height = 90;
            if (control.AutoHeight)
            {
                using (Graphics g = CreateGraphics())
                    height = Math.Max(60, (int)g.MeasureString(info.Text ?? string.Empty, label.Font, 260).Height + 24);
            }
            ClientSize = new Size(280, height);
            timer.Interval = Math.Max(1, control.AutoFormDelay);
            // The form closes when the delay runs out even while the pointer is over it, whereas a
            // DevExpress alert window stays open while the pointer hovers over it.
            timer.Tick += (s, e) => { timer.Stop(); Close(); };
            Shown += (s, e) => timer.Start();
        }

        public AlertInfo Info { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
