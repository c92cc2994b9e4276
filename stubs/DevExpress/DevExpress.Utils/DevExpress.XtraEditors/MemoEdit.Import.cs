// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class MemoEdit
    {
        protected override TextBox CreateTextBox() { return new MemoTextBox(); }

        /// <summary>Mono cuts a text box to one line when its handle is created; the memo lays it out again at its full size.</summary>
        class MemoTextBox : TextBox
        {
            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);
                if (Parent != null) Parent.PerformLayout();
            }
        }
    }
}
