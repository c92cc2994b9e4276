/*
 * Asks the user to choose between the A4 and A5 layouts and reports the choice through the
 * eSelectType event, passing true for A4 and false for A5, then closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using AccountManager;



namespace ValvaVio
{
    public partial class frmPreviewTypeSelect : Form
    {
        public frmPreviewTypeSelect()
        {
            InitializeComponent();

            //Set Language When Load Form
            setLanguageforControls();
        }


        private void setLanguageforControls()
        {
            // A4 is selected in advance, so Apply always has one of the two options checked.
            rbt_A4.Checked = true;

            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REPORT_PREVIEW_TYPE", true);
            this.btn_Apply.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true);
            this.btn_Close.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
        }


        // 이벤트 델리게이트
        public delegate void SelectType(bool bType);
        /// <summary>
        /// eSelectType is raised without a null check, so a handler must be attached before Apply
        /// is clicked or a NullReferenceException is thrown.
        /// </summary>
        public event SelectType eSelectType;

        // FORM 이벤트
        private void btn_Event_Click(object sender, EventArgs e)
        {
            if (this.rbt_A4.Checked == true)
            {
                eSelectType(true);
            }
            else
            {
                eSelectType(false);
            }
            // The event fires before OK is set, so the subscriber handles the choice while the
            // dialog is still open.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
