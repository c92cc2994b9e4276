// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Base of the "please wait" forms that SplashScreenManager shows: a caption over a description and a
    /// running progress bar, on a small borderless top-most form.
    /// </summary>
    public partial class WaitForm : XtraForm
    {
        readonly Label caption = new Label();
        readonly Label description = new Label();
        readonly ProgressBar progress = new ProgressBar();

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(246, 73);
            Padding = new Padding(10, 8, 10, 8);

            progress.Style = ProgressBarStyle.Marquee;
            progress.Dock = DockStyle.Bottom;
            progress.Height = 12;
            description.Dock = DockStyle.Top;
            description.Height = 20;
            caption.Dock = DockStyle.Top;
            caption.Height = 22;
            caption.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(progress);
            Controls.Add(description);
            Controls.Add(caption);
        }

        public virtual void SetCaption(string caption) { this.caption.Text = caption ?? ""; Text = this.caption.Text; }
        public virtual void SetDescription(string description) { this.description.Text = description ?? ""; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
        }
    }
}
