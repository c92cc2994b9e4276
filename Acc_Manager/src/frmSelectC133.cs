/*
 * Modal chooser with two image panels: clicking the left panel closes the form with
 * DialogResult.No, the right one with DialogResult.OK, so the caller reads the choice from the
 * ShowDialog result. On load, the title label gets the shared font family and its translated text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class frmSelectC133 : DevExpress.XtraEditors.XtraForm
    {
        public frmSelectC133()
        {
            InitializeComponent();
        }

        private void pn_C15_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void pn_C133_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmSelectC133_Load(object sender, EventArgs e)
        {
            string fontFamily = Common.GetFontFamily();
            // Keeps the designer's point size and swaps only the font family.
            this.lb_SelectFormTitle.Font = new System.Drawing.Font(fontFamily, this.lb_SelectFormTitle.Font.Size);

            // The lookup key is the label's control name, so renaming the control changes which
            // text is fetched.
            string text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(this.lb_SelectFormTitle.Name, true);
            this.lb_SelectFormTitle.Text = text;
        }
    }
}
