/*
 * Modal chooser that closes with DialogResult.No from the left panel or DialogResult.OK from the
 * right panel. It also copies that choice into the public ResultOfC200 field, which a caller can
 * read after the form has closed. On load, the title label gets the shared font family and its
 * translated text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class frmSelectC200 : DevExpress.XtraEditors.XtraForm
    {
        public frmSelectC200()
        {
            InitializeComponent();
        }

        
        bool is200 = false;
     
        /// <summary>
        /// Starts as Cancel and only the two panel handlers change it, so it stays Cancel if the
        /// form is closed any other way.
        /// </summary>
        public DialogResult ResultOfC200 = DialogResult.Cancel;

        private void panelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.No;
            // Copied before Close so the choice is kept in the field as well as in DialogResult.
            ResultOfC200 = this.DialogResult;
            this.Close();
        }

        private void panelControl2_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            ResultOfC200 = this.DialogResult;
            this.Close();
        }

        private void frmSelectC200_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void frmSelectC200_Load(object sender, EventArgs e)
        {
            string fontFamily = Common.GetFontFamily();
            // Only the family changes; the point size comes from the designer font.
            this.lb_SelectFormTitle.Font = new System.Drawing.Font(fontFamily, this.lb_SelectFormTitle.Font.Size);

            string text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(this.lb_SelectFormTitle.Name, true);
            this.lb_SelectFormTitle.Text = text;
        }
    }
}
