using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// The information window of the Info menu (TSAccountInfo): program name and version, the
    /// company and user of this session and the licence state. The kind 1 is the program
    /// information, the only one the menu opens.
    /// </summary>
    public partial class Errorlib : DevExpress.XtraEditors.XtraForm
    {
        private Label lblInfo = new Label();
        private Button btnOK = new Button();

        public Errorlib(int kind)
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccountInfo", false);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(360, 150);

            lblInfo.Location = new Point(12, 12);
            lblInfo.Size = new Size(336, 90);
            lblInfo.Text = Application.ProductName + " Ver." + Application.ProductVersion + "\r\n"
                + Utils.BaseSingleton<Config>.Instance.configData.companyCD + " - " + Common.VarCOMPANY_NAME + "\r\n"
                + Utils.BaseSingleton<Config>.Instance.configData.userID + "\r\n"
                + "License: " + Common.VarLicenseType;

            btnOK.Text = "OK";
            btnOK.Location = new Point(273, 112);
            btnOK.DialogResult = DialogResult.OK;
            this.AcceptButton = btnOK;

            this.Controls.Add(lblInfo);
            this.Controls.Add(btnOK);
        }
    }
}
