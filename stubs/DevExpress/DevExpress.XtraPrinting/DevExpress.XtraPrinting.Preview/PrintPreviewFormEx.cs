// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>A window that shows a printing system's pages in a PrintControl, with a tool bar whose Print prints them.</summary>
    public partial class PrintPreviewFormEx : Form
    {
        public PrintPreviewFormEx()
        {
            Text = "Preview";
            Width = 900; Height = 700;
            StartPosition = FormStartPosition.CenterScreen;
            PrintControl = new PrintControl { Dock = DockStyle.Fill };
            Controls.Add(PrintControl);
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("Print", null, (s, e) => { if (PrintingSystem != null) PrintingSystem.Print(); });
            Controls.Add(bar);
        }

        public PrintControl PrintControl { get; private set; }

        public PrintingSystemBase PrintingSystem
        {
            get { return PrintControl.PrintingSystem; }
            set { PrintControl.PrintingSystem = value; }
        }

        public static PrintPreviewFormEx ShowPreview(PrintingSystemBase ps, bool modal)
        {
            PrintPreviewFormEx form = new PrintPreviewFormEx { PrintingSystem = ps };
            if (modal) { using (form) form.ShowDialog(); }
            else form.Show();
            return form;
        }
    }
}
