/*
 * Shows a modal dialog built in code from a WinForms Form, through one shared instance. The
 * shorter show overloads fill in an empty caption, no icon or a lone OK button, and all of them
 * pass to the four-argument show. That method lays out an optional icon, the message and a
 * right-to-left row of buttons, runs the form modally and maps its DialogResult to a
 * MessageBoxExResult. Each button click writes the button's name into the form's Tag. show reads
 * that marker afterwards to tell a pressed Cancel or No apart from a window closed without a
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 메시지 박스. show opens a modal dialog with the text, the caption and the buttons asked for
    /// and returns the button pressed: OK/Yes -> MessageBoxExResult_OK, Cancel/No ->
    /// MessageBoxExResult_CANCEL, Esc or the close box -> MessageBoxExResult_ESC.
    /// </summary>
    public class Ne_MessageBox : BaseSingleton<Ne_MessageBox>
    {
        /// <summary>
        /// Every dialog this instance builds uses this font. setFont replaces it, and because the
        /// instance is shared, the new font stays in effect for every later show call.
        /// </summary>
        private Font m_font = new Font("Tahoma", 9.0f);

        /// <summary>
        /// The body is empty, so nothing is released here, m_font included.
        /// </summary>
        public override void remove()
        {
        }

        // 폰트 설정.
        public void setFont(string font, int size)
        {
            // The int size goes to the float em-size of the Font constructor, which is measured in
            // points. For example, setFont("Arial", 10) gives a 10-point Arial for later dialogs.
            m_font = new Font(font, size);
        }

        public MessageBoxExResult show(string text)
        {
            return show(text, string.Empty, MessageBoxIcon.None, MessageBoxExButton.MessageBoxExButton_OK);
        }

        public MessageBoxExResult show(string text, string caption)
        {
            return show(text, caption, MessageBoxIcon.None, MessageBoxExButton.MessageBoxExButton_OK);
        }

        public MessageBoxExResult show(string text, MessageBoxExButton button)
        {
            return show(text, string.Empty, MessageBoxIcon.None, button);
        }

        public MessageBoxExResult show(string text, MessageBoxIcon icon, MessageBoxExButton button)
        {
            return show(text, string.Empty, icon, button);
        }

        public MessageBoxExResult show(string text, string caption, MessageBoxExButton button)
        {
            return show(text, caption, MessageBoxIcon.None, button);
        }

        public MessageBoxExResult show(string text, string caption, MessageBoxIcon icon, MessageBoxExButton button)
        {
            // The using block disposes the form and its child controls once ShowDialog has
            // returned and the result has been mapped. Each call therefore builds a fresh dialog.
            using (Form form = new Form())
            {
                form.Name = "Ne_MessageBox";
                form.Text = caption ?? string.Empty;
                form.Font = m_font;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                // KeyPreview routes key presses to the form's KeyDown handler below before the
                // focused button gets them. That is what lets Escape end the dialog.
                form.KeyPreview = true;
                // AutoSize with GrowAndShrink makes the form fit its layout panel, so the dialog's
                // size follows the message length and the number of buttons.
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Padding = new Padding(12);

                TableLayoutPanel layout = new TableLayoutPanel();
                layout.AutoSize = true;
                layout.ColumnCount = 2;
                layout.RowCount = 2;

                PictureBox picture = new PictureBox();
                picture.Size = new Size(32, 32);
                picture.Image = getIcon(icon);
                // With MessageBoxIcon.None, or any icon getIcon does not map, Image is null and
                // the picture box is hidden.
                picture.Visible = null != picture.Image;
                layout.Controls.Add(picture, 0, 0);

                Label label = new Label();
                label.Name = "lblMessage";
                label.Text = text ?? string.Empty;
                label.AutoSize = true;
                // A width limit of 600 with a height of 0 makes long messages wrap onto more lines
                // instead of widening the dialog past 600 pixels.
                label.MaximumSize = new Size(600, 0);
                label.Margin = new Padding(8, 8, 8, 16);
                layout.Controls.Add(label, 1, 0);

                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.AutoSize = true;
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.Dock = DockStyle.Fill;
                layout.Controls.Add(buttons, 0, 1);
                // Spanning both columns puts the button row under the icon and the message
                // together.
                layout.SetColumnSpan(buttons, 2);

                // RightToLeft: the last button added stands leftmost.
                switch (button)
                {
                    case MessageBoxExButton.MessageBoxExButton_OKCANCEL:
                        buttons.Controls.Add(makeButton("btnCancel", "Cancel", DialogResult.Cancel));
                        buttons.Controls.Add(makeButton("btnOK", "OK", DialogResult.OK));
                        break;
                    case MessageBoxExButton.YesNo:
                        buttons.Controls.Add(makeButton("btnNo", "No", DialogResult.No));
                        buttons.Controls.Add(makeButton("btnYes", "Yes", DialogResult.Yes));
                        break;
                    default:
                        buttons.Controls.Add(makeButton("btnOK", "OK", DialogResult.OK));
                        break;
                }
                // With RightToLeft flow, the last control in the collection is OK or Yes. Enter
                // therefore presses it, and in the single-button case it is the only button there
                // is.
                form.AcceptButton = (IButtonControl)buttons.Controls[buttons.Controls.Count - 1];
                form.Controls.Add(layout);

                // Escape sets Abort. The result switch below has no case for Abort, so it falls to
                // its default branch and yields MessageBoxExResult_ESC.
                form.KeyDown += delegate (object sender, KeyEventArgs e)
                {
                    if (Keys.Escape == e.KeyCode)
                    {
                        form.DialogResult = DialogResult.Abort;
                        form.Close();
                    }
                };

                // ShowDialog blocks until a button click sets DialogResult, Escape closes the
                // form, or the user closes the window.
                switch (form.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:
                        return MessageBoxExResult.MessageBoxExResult_OK;
                    case DialogResult.Cancel:
                    case DialogResult.No:
                        // The close box also ends with Cancel unless a button was pressed.
                        return (null != form.Tag) ? MessageBoxExResult.MessageBoxExResult_CANCEL : MessageBoxExResult.MessageBoxExResult_ESC;
                    default:
                        return MessageBoxExResult.MessageBoxExResult_ESC;
                }
            }
        }

        /// <summary>
        /// The click handler stores the button's name in the owning form's Tag and then sets
        /// DialogResult. On a modal form, setting DialogResult closes it. show checks Tag for null
        /// afterwards, so any non-null name counts as a button press.
        /// </summary>
        private Button makeButton(string name, string text, DialogResult result)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            btn.AutoSize = true;
            btn.MinimumSize = new Size(80, 26);
            btn.Click += delegate (object sender, EventArgs e)
            {
                Form form = btn.FindForm();
                form.Tag = btn.Name;
                form.DialogResult = result;
            };
            return btn;
        }

        /// <summary>
        /// Each mapped case makes a new bitmap from the system icon. None, and any value not
        /// listed, returns null, so no picture is shown.
        /// </summary>
        private Image getIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
            }
            return null;
        }
    }
}
