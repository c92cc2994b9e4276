/*
 * A short-lived form runs one Belbevex sign-in or sign-out step and then closes itself. When it is
 * shown, it sets its title from the current login state and calls Login_LogOut with its
 * grandparent form. It then starts a timer whose first tick closes the form. If the user was
 * logged in before the call and is not afterwards, the listed transfer-related MDI children of
 * that grandparent are closed.
 */
#region Using Directives
using AM_Net_Manager;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
#endregion


namespace AccountManager
{
    public partial class frmTransferBelbevex_SignInOut : DevExpress.XtraEditors.XtraForm
    {
        public frmTransferBelbevex_SignInOut()
        {
            InitializeComponent();

            // Shown is hooked up only from inside the Load handler, so the sign-in step runs on
            // Shown, which always follows Load.
            this.Load += new EventHandler(frmTransferBelbevex_SignInOut_Load);
            
            Init();
        }
        void Init()
        {
            
        }
        void registEvent()
        {
            this.Shown += new EventHandler(frmTransferBelbevex_SignInOut_Shown);            
        }
        

        private void frmTransferBelbevex_SignInOut_Load(object sender, EventArgs e)
        {
            registEvent();
        }

        private void frmTransferBelbevex_SignInOut_Shown(object sender, EventArgs e)
        {
            string FormText = this.Text;
            // Only the first space-separated word is kept, so the sign-in or sign-out suffix
            // replaces any earlier one: "Transfer Sign In" becomes "Transfer" before the new
            // suffix is added.
            FormText = FormText.Split(' ').GetValue(0).ToString();
            if (!Common.BelbevexLogin)
                this.Text = FormText + " " + LanguageManager.Instance.getLanguage("TSTransferOnline_SignIn", true);
            else
                this.Text = FormText + " " + LanguageManager.Instance.getLanguage("TSTransferOnline_SignOut", true);

            // Captured before Login_LogOut because that call flips Common.BelbevexLogin; comparing
            // afterwards is how a completed sign-out is detected.
            bool bPrevLogin = Common.BelbevexLogin;
            // The grandparent control is expected to be the MDI host; if it is not a Form, the as
            // cast passes null.
            AMBelbevexTransfer.InquiryHistory.Instance.Login_LogOut(false, this.Parent.Parent as Form);
            
            // The designer sets a 10 ms interval, so the form closes almost at once after this
            // handler returns.
            timer1.Enabled = true;

            if (bPrevLogin == true)
            {
                // Only a change from true to false counts; a completed sign-in closes nothing.
                if (bPrevLogin != Common.BelbevexLogin) // Logout
                {
                    // This is null if the grandparent is not an XtraForm, and the MdiChildren loop
                    // would then throw.
                    DevExpress.XtraEditors.XtraForm oFormTemp = this.Parent.Parent as XtraForm;
                    foreach (Form mdiformname in oFormTemp.MdiChildren)
                    {
                        if (mdiformname.Name == "frmTransferRequest" ||
                            mdiformname.Name == "frmTransferMoney" ||
                            mdiformname.Name == "frmTransferOnline_WithInBelbevex" ||
                            mdiformname.Name == "frmTransferOnline_WithinBelbevex_Bulk" ||
                            mdiformname.Name == "frmTransferOnline_Domestic" ||
                            mdiformname.Name == "frmTransferOnline_Domestic_Bulk" ||
                            mdiformname.Name == "frmTransferOnline_Overseas" ||
                            mdiformname.Name == "frmBeneficiaryAccountManagement" ||
                            mdiformname.Name == "frmTransferHistory" ||
                            mdiformname.Name == "frmInquiryHistory" ||
                            mdiformname.Name == "frmTransferRequest")
                            mdiformname.Close();
                    }
                }
            }        
        }

        public void Initialization()
        {
          
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer stops any further tick from calling Close again.
            this.Close();
            timer1.Enabled = false;
        }
    }
}
