/*
 * Builds one radio button for each argument passed to init, in a single row, each named after its
 * argument. The button to check comes from a stored user setting. getResult returns the name of
 * the checked button, so init must run first.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class ucType2 : DevExpress.XtraEditors.XtraUserControl
    {
        RadioButton[] rbtn = null;

        public ucType2()
        {
            InitializeComponent();
        }
        public void init(params object[] param)
        {
            Common.SetFont(this.Controls);
            registerEvent();
            initControl(param);
            setLanguageforControls();
        }

        private void initControl(params object[] param)
        {
            // Used when the setting lookup returns no row.
            string strValue = "1";
            DataSet dSet = null;
            // At least one argument is required. Only the first one or two are passed to the
            // lookup, but every argument gets a button.
            if (param.Length == 1)
                dSet = Common.getUserSettingInfoClosingMonth(param[0].ToString(), "");
            else
                dSet = Common.getUserSettingInfoClosingMonth(param[0].ToString(), param[1].ToString());

            if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
                strValue = dSet.Tables[0].Rows[0]["VALUE"].ToString();

            // A stored value of "1" checks the first button, and any other value checks the
            // second. With a single button, a value other than "1" leaves nothing checked.
            int _value = strValue == "1" ? 0 : 1;

            rbtn = new RadioButton[param.Length];

            Point st = new Point(28, 8);
            for (int ii = 0; ii < param.Length; ii++)
            {
                rbtn[ii] = new RadioButton();
                rbtn[ii].Name = param[ii].ToString();
                rbtn[ii].AutoSize = true;
                rbtn[ii].Font = new Font("Verdana", 9.0f);

                if (ii == 0)
                {
                    rbtn[ii].Location = st;
                }
                else
                {
                    // X is the fixed start of 28 plus the previous button's width. It is not
                    // measured from the previous button's right edge, so two buttons line up side
                    // by side.
                    rbtn[ii].Location = new Point(st.X + rbtn[ii - 1].Size.Width, st.Y);
                }
                if (ii == _value)
                    rbtn[ii].Checked = true;

                this.panelControl1.Controls.Add(rbtn[ii]);
            }
        }

        private void registerEvent()
        {
        }

        #region 화면 이벤트
        private void setLanguageforControls()
        {
            // Localizes the radio buttons through the panel's child controls.
            Common.UpdateUI(this.panelControl1.Controls);           
        }
        public void changeLanguage()
        {
            setLanguageforControls();
        }
        #endregion

        /// <summary>
        /// Returns the name of the checked button, or an empty string if none is checked. If more
        /// than one were checked, the last one in the panel would win.
        /// </summary>
        public object getResult()
        {
            string strValue = string.Empty;
            foreach (Control ctl in this.panelControl1.Controls)
            {
                var tr = ctl as RadioButton;
                if (tr.Checked)
                    strValue = tr.Name;
            }

            return strValue;
        }
    }
}
