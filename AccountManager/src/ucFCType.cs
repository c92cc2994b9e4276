/*
 * Lets the user choose whether amounts show in local currency, a foreign currency, or both, and
 * which foreign code. setItems builds the radio items at init and on changeLanguage, taking
 * captions from the language manager or from built-in defaults; the combo is filled once from
 * FC_TYPES. Changing the radio enables the combo for the foreign modes and raises
 * CurrencyWay_Change, while init sets its state silently. getResult reads both controls back into
 * a stDisplayCurrency.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 통화 표시 방법 선택: local currency only, one foreign currency, or both, and which foreign
    /// currency. getResult() hands the choice on as a stDisplayCurrency.
    /// </summary>
    public partial class ucFCType : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void FCTypeEventHandler(DisplayCurrencyWay DCWayCode);

        /// <summary>Raised when the display way changes.</summary>
        public event FCTypeEventHandler CurrencyWay_Change;

        /// <summary>The foreign currencies the ledgers keep columns for (Common.getStartIndexforFC).</summary>
        private static readonly string[] FC_TYPES = { "USD", "KRW", "EUR", "HKD", "JPY", "SGD" };

        private PanelControl panelControl1;
        private RadioGroup radioGroup_DCWay;
        private ComboBoxEdit comboBoxEdit_FCType;

        public ucFCType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.radioGroup_DCWay = new RadioGroup();
            this.comboBoxEdit_FCType = new ComboBoxEdit();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.radioGroup_DCWay.Location = new Point(2, 2);
            this.radioGroup_DCWay.Name = "radioGroup_DCWay";
            this.radioGroup_DCWay.Size = new Size(230, 26);
            this.comboBoxEdit_FCType.Location = new Point(236, 4);
            this.comboBoxEdit_FCType.Name = "comboBoxEdit_FCType";
            this.comboBoxEdit_FCType.Size = new Size(70, 20);
            this.panelControl1.Controls.Add(this.radioGroup_DCWay);
            this.panelControl1.Controls.Add(this.comboBoxEdit_FCType);
            this.Appearance.Font = new Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucFCType";
            this.Size = new Size(310, 30);
            this.ResumeLayout(false);
        }

        /// <summary>Local currency only, the first foreign currency.</summary>
        public void init()
        {
            stDisplayCurrency dc = new stDisplayCurrency();
            dc.DCWayCode = DisplayCurrencyWay.VND;
            dc.FC_TYPE = FC_TYPES[0];
            init(dc);
        }

        public void init(stDisplayCurrency dc)
        {
            Common.SetFont(this.Controls);
            setItems();
            // The handler is detached while the stored way is applied, so init raises no
            // CurrencyWay_Change and only the user's later choices do.
            this.radioGroup_DCWay.SelectedIndexChanged -= radioGroup_DCWay_SelectedIndexChanged;
            // The radio index is the enum cast to int, so the items added in setItems must keep
            // the order of the enum's numeric values.
            this.radioGroup_DCWay.SelectedIndex = (int)dc.DCWayCode;
            this.radioGroup_DCWay.SelectedIndexChanged += radioGroup_DCWay_SelectedIndexChanged;
            // A null or unlisted code gives -1 and falls back to the first entry, USD.
            int fc = Array.IndexOf(FC_TYPES, dc.FC_TYPE ?? "");
            this.comboBoxEdit_FCType.SelectedIndex = fc < 0 ? 0 : fc;
            this.comboBoxEdit_FCType.Enabled = dc.DCWayCode != DisplayCurrencyWay.VND;
        }

        private void setItems()
        {
            // Clearing the items drops the selection, so it is read first and put back once the
            // items are rebuilt.
            int selected = this.radioGroup_DCWay.SelectedIndex;
            this.radioGroup_DCWay.Properties.Items.Clear();
            this.radioGroup_DCWay.Properties.Items.Add(new RadioGroupItem(DisplayCurrencyWay.VND, caption("DCW_VND", "VND")));
            this.radioGroup_DCWay.Properties.Items.Add(new RadioGroupItem(DisplayCurrencyWay.FC, caption("DCW_FC", "FC")));
            this.radioGroup_DCWay.Properties.Items.Add(new RadioGroupItem(DisplayCurrencyWay.VND_FC, caption("DCW_VND_FC", "VND+FC")));
            if (selected >= 0) this.radioGroup_DCWay.SelectedIndex = selected;
            // Filled only when empty, so a second call from changeLanguage adds no duplicates; the
            // codes themselves are never translated.
            if (this.comboBoxEdit_FCType.Properties.Items.Count == 0)
                this.comboBoxEdit_FCType.Properties.Items.AddRange(FC_TYPES);
        }

        private static string caption(string key, string text)
        {
            string s = BaseSingleton<LanguageManager>.Instance.getLanguage(key, false);
            // Falls back to the built-in text when the language key has no entry.
            return string.IsNullOrEmpty(s) ? text : s;
        }

        void radioGroup_DCWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayCurrencyWay way = getResult().DCWayCode;
            this.comboBoxEdit_FCType.Enabled = way != DisplayCurrencyWay.VND;
            if (CurrencyWay_Change != null)
                CurrencyWay_Change(way);
        }

        public void changeLanguage()
        {
            setItems();
        }

        public stDisplayCurrency getResult()
        {
            stDisplayCurrency dc = new stDisplayCurrency();
            int way = this.radioGroup_DCWay.SelectedIndex;
            // With nothing selected, both fields fall back to the same values the parameterless
            // init uses: local currency only and USD.
            dc.DCWayCode = way < 0 ? DisplayCurrencyWay.VND : (DisplayCurrencyWay)way;
            dc.FC_TYPE = this.comboBoxEdit_FCType.SelectedIndex < 0 ? FC_TYPES[0] : FC_TYPES[this.comboBoxEdit_FCType.SelectedIndex];
            return dc;
        }
    }
}
