/*
 * Dialog that lets the user pick a chit number style and saves it as a two-character user setting
 * under ChitNoStyle. The first character holds the year choice ('0', '2' or '4') and the second
 * holds the index digit count from 2 to 4. btnSubmit_Click builds this string and innit parses it
 * back. The constructor wires events before loading, so the check box changes made during loading
 * already run the handlers that keep at most one year box checked. The form has no border, so the
 * title label serves as a drag handle and the picture box as a close button.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;

using Utils;

namespace AccountManager
{
    public partial class frmSelectChitNoStyle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Win32 message and hit-test values that lblTitle_MouseDown sends to start a drag by the
        /// caption.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        public frmSelectChitNoStyle()
        {
            InitializeComponent();
            // Events are hooked before Initialization so that loading the saved style goes through
            // the exclusivity handlers.
            RegistEvents();
            Initialization();
        }

        #region Form Event
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion

        #region Form Event
        void Initialization()
        {
            Common.SetFont(this);
            UpdateUI();
            innit();
        }
        void innit()
        {
            // The items are the strings 2, 3 and 4, so each item's index is its value minus 2.
            for (int i = 2; i <= 4; i++)
            {
                cb_Number.Properties.Items.Add(i.ToString());
            }
            cb_Number.SelectedIndex = 0;
            // Index 0 (item 2) stays selected when no setting row exists.
            DataSet ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, "ChitNoStyle", "ChitNoStyle");

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string chitStyle = ds.Tables[0].Rows[0]["VALUE"].ToString();

                if (chitStyle[0].ToString() == "0")
                {
                    chk_Year2number.Checked = false;
                    chk_Year4number.Checked = false;
                }
                else if (chitStyle[0].ToString() == "2")
                {
                    chk_Year2number.Checked = true;
                    chk_Year4number.Checked = false;
                }
                else
                {
                    // Any other first character ends with only the 4-digit box checked. Checking
                    // it runs chk_Year4number_CheckedChanged, which clears the 2-digit box again.
                    chk_Year2number.Checked = true;
                    chk_Year4number.Checked = true;
                }

                // The second character minus 2 picks the item. For example, 23 checks the 2-digit
                // box and selects item 3. Digits below 2 fall back to index 0.
                if (int.Parse(chitStyle[1].ToString()) - 2 < 0)
                    cb_Number.SelectedIndex = 0;
                else
                    cb_Number.SelectedIndex = int.Parse(chitStyle[1].ToString()) - 2;
            }
            // Applies the exclusivity rule once to the loaded state, since no event fires when a
            // box keeps its value.
            chk_Year2number_CheckedChanged(null, null);
        }

        void RegistEvents()
        {
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            pboxClose.Click += new EventHandler(pboxClose_Click);
            pboxClose.MouseHover += new EventHandler(pboxClose_MouseHover);
            pboxClose.MouseLeave += new EventHandler(pboxClose_MouseLeave);
            lblTitle.MouseDown += new MouseEventHandler(lblTitle_MouseDown);
            KeyDown += new KeyEventHandler(frmSelectChitNoStyle_KeyDown);

            chk_Year2number.CheckedChanged += new EventHandler(chk_Year2number_CheckedChanged);
            chk_Year4number.CheckedChanged += new EventHandler(chk_Year4number_CheckedChanged);
        }

        /// <summary>
        /// Checking either year box clears the other. Unchecking does nothing, so both boxes may
        /// end up clear, which saves as 0.
        /// </summary>
        void chk_Year4number_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Year4number.Checked)
                chk_Year2number.Checked = false;
        }

        void chk_Year2number_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Year2number.Checked)
                chk_Year4number.Checked = false;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts work even while a child control has focus. Ctrl+S
        /// saves and Ctrl+C closes without saving.
        /// </summary>
        void frmSelectChitNoStyle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Control | Keys.S:
                    btnSubmit_Click(null, null);
                    break;

                case Keys.Control | Keys.C:
                    btnCancel_Click(null, null);
                    break;
            }
        }

        void UpdateUI()
        {
            lblTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style", true);
            chk_Year4number.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year4Number", true);
            chk_Year2number.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year2Number", true);

            btnSubmit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSave", true);
            btnCancel.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel", true);

            lblNumber_Index.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Number_Index", true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Escape closes without saving. The key is still passed to base.OnKeyDown, which raises
        /// KeyDown.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region Control Event
        /// <summary>
        /// Builds the string that innit reads. 2 wins if its box is checked, then 4, otherwise 0,
        /// followed by the selected item text. For example, the 4-digit box with item 3 selected
        /// saves 43.
        /// </summary>
        void btnSubmit_Click(object sender, EventArgs e)
        {
            string chitStyle = string.Empty;
            
            if (chk_Year2number.Checked)
                chitStyle += "2";
            else if (chk_Year4number.Checked)
                chitStyle += "4";
            else
                chitStyle += "0";


            chitStyle += cb_Number.SelectedItem;

            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, "ChitNoStyle", "ChitNoStyle", chitStyle);
            Close();
        }

        void pboxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the hand cursor while hovering the close picture, and MouseLeave restores the
        /// default.
        /// </summary>
        void pboxClose_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        void pboxClose_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing mouse capture and sending WM_NCLBUTTONDOWN with HT_CAPTION to the form's
        /// handle makes Windows treat the press as a title-bar press. Dragging the label then moves
        /// the borderless form.
        /// </summary>
        void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Common.ReleaseCapture();
                Common.SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

    }
}
