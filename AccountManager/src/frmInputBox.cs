/*
 * Asks for one line of text in a small fixed-size modal box. The constructor builds a prefilled
 * text box with OK and Cancel buttons. ShowForm then blocks until a button, Enter or Esc closes
 * the box, and returns whatever the text box holds.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AccountManager
{
    /// <summary>
    /// A small dialog for one line of text (e.g. an audit note). ShowForm() shows it modally and
    /// returns the text; DialogResult tells whether it was confirmed.
    /// </summary>
    public class frmInputBox : XtraForm
    {
        private TextBox textBox1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmInputBox(string text)
        {
            this.textBox1 = new TextBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Size = new Size(360, 22);
            this.textBox1.Text = text;
            this.btnOK.Location = new Point(216, 44);
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Text = "OK";
            // Because the button has a DialogResult, a click sets the form's result and closes the
            // modal form, so no Click handler is needed.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new Point(297, 44);
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // Enter presses OK and Esc presses Cancel, so the box can be confirmed or dismissed
            // from the keyboard alone.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 80);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmInputBox";
        }

        public string ShowForm()
        {
            // ShowDialog returns when the form closes but does not dispose it, so the text box can
            // still be read here. The text comes back whether OK or Cancel closed the box.
            this.ShowDialog();
            return this.textBox1.Text;
        }
    }
}
