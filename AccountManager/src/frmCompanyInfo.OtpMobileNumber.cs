using System;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class frmCompanyInfo
    {
        /// <summary>
        /// Opens the company's OTP mobile numbers (the SMS numbers that confirm firm-banking transfers).
        /// </summary>
        private void buttonOTPMobileNumber_Click(object sender, EventArgs e)
        {
            using (frmCompany_OTPMobileNumber_Info frm = new frmCompany_OTPMobileNumber_Info())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Down moves the grid's focus to the next company (the address box sends it on Enter).
        /// </summary>
        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && grdView.FocusedRowHandle < grdView.RowCount - 1)
                grdView.FocusedRowHandle = grdView.FocusedRowHandle + 1;
        }
    }
}
