/*
 * A user control that pairs a caption label with a drop-down list filled from a DataTable through
 * Common.SetCombo. init sets fonts, stores the caption key, fills the list and selects its first
 * row, then translates the caption. changeLanguage refills the list and tries to restore the
 * earlier selection.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 조회조건 선택 (하나): a caption and a drop-down list of CD/NM rows. The list's first row
    /// (all / please select) follows the code, as in Common.SetCombo; getResult() is the CD chosen.
    /// </summary>
    public partial class ucType1 : DevExpress.XtraEditors.XtraUserControl
    {
        protected Label label1;
        protected ComboBox cbType;
        private string captionKey = string.Empty;

        public ucType1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbType = new ComboBox();
            this.SuspendLayout();
            this.label1.Size = new Size(86, 16);
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(90, 3);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(150, 22);
            this.Appearance.Font = new Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbType);
            this.Name = "ucType1";
            this.Size = new Size(245, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <param name="text">text[0] is the caption's language key.</param>
        public void init(DataTable dt, code showCode, params string[] text)
        {
            Common.SetFont(this.Controls);
            // A null or empty text array leaves the key empty, so the caption is cleared rather
            // than looked up.
            captionKey = text != null && text.Length > 0 ? text[0] : string.Empty;
            setItems(dt, showCode);
            setLanguageforControls();
        }

        private void setItems(DataTable dt, code showCode)
        {
            // A null table leaves the list's contents and selection unchanged.
            if (dt == null) return;
            Common.SetCombo(this.cbType, dt, showCode);
            if (this.cbType.Items.Count > 0) this.cbType.SelectedIndex = 0;
        }

        private void setLanguageforControls()
        {
            this.label1.Text = captionKey == string.Empty ? string.Empty : BaseSingleton<LanguageManager>.Instance.getLanguage(captionKey);
        }

        /// <summary>Reloads the list (in the new language), keeping the chosen CD where it still exists.</summary>
        public void changeLanguage(DataTable dt, code showCode)
        {
            // Read before reloading, because setItems moves the selection back to the first row.
            string selected = getResult();
            setItems(dt, showCode);
            setSelectValue(selected);
            setLanguageforControls();
        }

        public void setSelectValue(string value)
        {
            // A null value or a list with no DataSource leaves the selection as it is.
            if (value != null && this.cbType.DataSource != null)
                this.cbType.SelectedValue = value;
        }

        public string getResult()
        {
            return this.cbType.SelectedValue == null ? string.Empty : this.cbType.SelectedValue.ToString();
        }
    }
}
