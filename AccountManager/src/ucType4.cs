/*
 * Builds a row of radio buttons at run time from the keys given to init. Each key is kept as the
 * button's Name, which is used both to look up its caption and as the value getResult returns.
 * setLanguageforControls sets the texts and lays the buttons out, so changeLanguage only has to
 * call it again.
 */
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 선택 (라디오): one radio button per language key given to init; the first is checked.
    /// getResult() is the key of the checked button (as ucType2, without the stored setting).
    /// </summary>
    public partial class ucType4 : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        RadioButton[] rbtn = null;

        public ucType4()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.Appearance.Font = new Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucType4";
            this.Size = new Size(240, 34);
        }

        public void init(params object[] param)
        {
            // Removes the buttons of any earlier init; the new ones all sit in one panel, which
            // makes them mutually exclusive.
            this.panelControl1.Controls.Clear();
            rbtn = new RadioButton[param.Length];
            Point st = new Point(8, 8);
            for (int ii = 0; ii < param.Length; ii++)
            {
                rbtn[ii] = new RadioButton();
                rbtn[ii].Name = param[ii].ToString();
                rbtn[ii].AutoSize = true;
                rbtn[ii].Font = new Font("Verdana", 9.0f);
                rbtn[ii].Checked = ii == 0;
                this.panelControl1.Controls.Add(rbtn[ii]);
            }
            setLanguageforControls();
        }

        private void setLanguageforControls()
        {
            if (rbtn == null) return;
            Point st = new Point(8, 8);
            for (int ii = 0; ii < rbtn.Length; ii++)
            {
                rbtn[ii].Text = BaseSingleton<LanguageManager>.Instance.getLanguage(rbtn[ii].Name);
                // Width is read after the text is set because PreferredSize depends on it. The
                // next button starts 4 past this one's right edge, so with the first at x 8 and 60
                // wide, the second starts at x 72.
                rbtn[ii].Width = rbtn[ii].PreferredSize.Width;
                // Each button follows the previous one's (auto) width.
                rbtn[ii].Location = ii == 0 ? st : new Point(rbtn[ii - 1].Right + 4, st.Y);
            }
        }

        public void changeLanguage()
        {
            setLanguageforControls();
        }

        public object getResult()
        {
            if (rbtn != null)
                foreach (RadioButton r in rbtn)
                    if (r.Checked) return r.Name;
            // Empty when init has not run or when no button is checked.
            return string.Empty;
        }
    }
}
