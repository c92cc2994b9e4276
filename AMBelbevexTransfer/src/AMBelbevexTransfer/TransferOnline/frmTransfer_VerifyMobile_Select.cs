using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Utils;

namespace AMBelbevexTransfer.TransferOnline
{
    /// <summary>
    /// Chọn số điện thoại nhận OTP: the company has several mobile numbers registered; the user
    /// picks the one the OTP is sent to. Numbers are shown masked, as the OTP message shows them.
    /// </summary>
    public partial class frmTransfer_VerifyMobile_Select : DevExpress.XtraEditors.XtraForm
    {
        string[] ArrSMS_MOBILE_NUMBER;

        public frmTransfer_VerifyMobile_Select(string[] _ArrSMS_MOBILE_NUMBER)
        {
            InitializeComponent();

            ArrSMS_MOBILE_NUMBER = _ArrSMS_MOBILE_NUMBER;
            foreach (string sMobile in ArrSMS_MOBILE_NUMBER)
            {
                if (sMobile.Trim() == "") continue;
                string sShow = sMobile;
                if (sMobile.Length > 3)
                    sShow = "*******" + sMobile.Substring(sMobile.Length - 3);
                rgMobile.Properties.Items.Add(new RadioGroupItem(sMobile, sShow));
            }
            if (rgMobile.Properties.Items.Count > 0) rgMobile.SelectedIndex = 0;

            this.Text = "OTP";
            lblTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("OTP_Select_MobileNumber", true);
            btnOK.Text = AccountManager.LanguageManager.Instance.getLanguage("btnselect", true).Replace("(H)", "");
            btnCancel.Text = AccountManager.LanguageManager.Instance.getLanguage("btncancel2", true);

            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (rgMobile.EditValue + "" == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(AccountManager.LanguageManager.Instance.getLanguage("msgNoSelectData", true), Utils.MessageBoxExButton.OK);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the dialog; returns the chosen number, or "" when cancelled.
        /// </summary>
        public string ShowForm()
        {
            ShowDialog();
            if (this.DialogResult == DialogResult.OK) return rgMobile.EditValue + "";
            return "";
        }
    }
}
