/*
 * Lets the user pick one of two page kinds, starting with rbt_A4 checked and localized texts;
 * Apply reports the choice through eSelectType, then closes with OK, while the close button
 * cancels without raising it.
 */
using System;
using System.Windows.Forms;

using Utils;
using AccountManager;

namespace ValvaVio
{
    public partial class frmPageKindSelect : Form
    {
        public delegate void SelectType (bool bType);

        public frmPageKindSelect()
        {
            InitializeComponent();
            setLanguageforControls();
        }

        private void setLanguageforControls()
        {
            // Checking rbt_A4 here sets the default, so Apply reports false unless the user picks
            // rbt_A5.
            rbt_A4.Checked = true;

            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("REPORT_PREVIEW_TYPE", true);
            btn_Apply.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true);
            btn_Close.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
        }

        public event SelectType eSelectType;

        private void btn_Event_Click(object sender, EventArgs e)
        {
            // Any state with rbt_A4 unchecked reports true.
            if (rbt_A4.Checked)
            {
                eSelectType(false);
            }
            else
            {
                eSelectType(true);
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
