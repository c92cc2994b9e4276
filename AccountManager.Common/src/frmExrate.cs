/*
 * Converts between a foreign-currency value (txtStart) and a local value (txtEnd) through a rate
 * (txtExrate), recomputing the opposite field whenever one text edit changes. IsAmount picks which
 * Exrate_Info pair is filled: Amount/FCAmount when it is 0, UnitPrice/UnitPriceFC otherwise. Every
 * computed value is stored in the shared _exrate instance. Subscribers to Exrate_GetData receive
 * that instance only when the form closes after btnSubmit was clicked, directly or through Enter
 * in a value field. Each constructor calls RegistEvents before filling the text edits, so the
 * conversion handlers already run while the initial values are assigned.
 */
using AccountManager;
using System;
using System.Windows.Forms;
using Utils;
using System.Threading;

namespace AccountManager
{
    public partial class frmExrate : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Backing delegate for Exrate_GetData; it stays null until a subscriber is added.
        /// </summary>
        DeleExrate ac;
        public event DeleExrate Exrate_GetData
        {
            add { ac += value; }
            remove { ac -= value; }
        }
        /// <summary>
        /// Passes the form's own _exrate object, so subscribers see whatever the last recomputation
        /// left in it.
        /// </summary>
        void OnExrate()
        {
            if (ac != null)
                ac(_exrate);
        }


        #region Field

        string _FCType = string.Empty;

        /// <summary>
        /// Stays 0 (amount mode) unless the third constructor sets it.
        /// </summary>
        int IsAmount = 0;
        Exrate_Info _exrate = new Exrate_Info();
        /// <summary>
        /// Set only in btnSubmit_Click; closing through Escape or pboxClose leaves it false, so no
        /// event is raised.
        /// </summary>
        bool _isSubmit = false;

        #endregion

        #region Constructor

        /// <summary>
        /// A null or empty FCType falls back to "USD", which is then shown on labelUSD and stored
        /// in _exrate.
        /// </summary>
        public frmExrate(string FCType = "USD")
        {
            InitializeComponent();

            RegistEvents();
            Initialization();

            _FCType = FCType;
            if (string.IsNullOrEmpty(_FCType) || _FCType == "")
            {
                _FCType = "USD";
            }

            labelUSD.Text = _FCType;

            _exrate.FCType = _FCType;
        }

        /// <summary>
        /// Always runs in amount mode, because IsAmount keeps its default of 0.
        /// </summary>
        public frmExrate(Exrate_Info data)
        {
            InitializeComponent();

            RegistEvents();
            Initialization();

            // Uses Common.NUMBER_DIGIT decimal places, the same precision SetAmount rounds
            // FCAmount to.
            txtStart.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;

            // Assignment order matters. With the rate set but txtStart still empty, setting txtEnd
            // derives txtStart from Amount / Exrate. Setting txtStart afterwards recomputes txtEnd
            // as the rounded Exrate * FCAmount, so the final txtEnd can differ from data.Amount.
            txtExrate.Text = data.Exrate.ToString();
            txtEnd.Text = data.Amount.ToString();
            txtStart.Text = data.FCAmount.ToString();

            _FCType = data.FCType;
            if (string.IsNullOrEmpty(_FCType) || _FCType == "")
            {
                _FCType = "USD";
            }
            labelUSD.Text = _FCType;
            _exrate.FCType = _FCType;

        }


        /// <summary>
        /// A nonzero _IsAmount loads UnitPrice/UnitPriceFC instead of Amount/FCAmount. IsAmount is
        /// assigned before any Text, so the handlers already use the chosen mode.
        /// </summary>
        public frmExrate(Exrate_Info data, int _IsAmount)
        {
            InitializeComponent();

            RegistEvents();
            Initialization();

            IsAmount = _IsAmount;

            txtStart.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;

            txtExrate.Text = data.Exrate.ToString();

            _FCType = data.FCType;
            if (string.IsNullOrEmpty(_FCType) || _FCType == "")
            {
                _FCType = "USD";
            }
            labelUSD.Text = _FCType;
            _exrate.FCType = _FCType;

            if (_IsAmount == 0)
            {
                txtEnd.Text = data.Amount.ToString();
                txtStart.Text = data.FCAmount.ToString();
            }
            else
            {
                txtEnd.Text = data.UnitPrice.ToString();
                txtStart.Text = data.UnitPriceFC.ToString();
            }

        }



        #endregion

        #region Override Method

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }


        #endregion

        #region Initailization

        void Initialization()
        {
            txtExrate.Properties.Mask.Culture = Thread.CurrentThread.CurrentCulture;
            txtStart.Properties.Mask.Culture = Thread.CurrentThread.CurrentCulture;
            txtEnd.Properties.Mask.Culture = Thread.CurrentThread.CurrentCulture;
            Common.SetFont(this);
            UpdateUI();
        }

        /// <summary>
        /// The three text edits share one TextChanged and one KeyDown handler. Those handlers tell
        /// the sender apart by its Name.
        /// </summary>
        void RegistEvents()
        {
            btnSubmit.Click += new EventHandler(btnSubmit_Click);

            txtExrate.KeyDown += new KeyEventHandler(txt_KeyDown);
            txtExrate.TextChanged += new EventHandler(txt_TextChanged);

            txtStart.TextChanged += new EventHandler(txt_TextChanged);
            txtStart.KeyDown += new KeyEventHandler(txt_KeyDown);

            txtEnd.TextChanged += new EventHandler(txt_TextChanged);
            txtEnd.KeyDown += new KeyEventHandler(txt_KeyDown);

            pboxClose.Click += new EventHandler(pboxClose_Click);
            pboxClose.MouseHover += pboxClose_MouseHover;
            pboxClose.MouseLeave += pboxClose_MouseLeave;
            lblTitle.MouseDown += new MouseEventHandler(lblTitle_MouseDown);
        }

        #endregion

        #region 언어 변경

        /// <summary>
        /// Replaces the designer texts with language lookups. labelUSD is set separately, from the
        /// currency type.
        /// </summary>
        void UpdateUI()
        {
            lblTitle.Text = LanguageManager.Instance.getLanguage("InternationalCurrencyConversions", true);
            lblExrate.Text = LanguageManager.Instance.getLanguage("EX_RATE", true);
            btnSubmit.Text = LanguageManager.Instance.getLanguage("lblOK", true);
        }

        #endregion

        /// <summary>
        /// Example: rate 24000 with 2.5 typed in txtStart gives Amount = round(60000) = 60000.
        /// Typing 100000 in txtEnd gives FCAmount = 100000 / 24000 ≈ 4.1667, which becomes 4.17 if
        /// NUMBER_DIGIT is 2.
        /// </summary>
        void SetAmount(object sender)
        {
            if (StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim())) return;

            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;

            _exrate.Exrate = StringEx.ToDouble(txtExrate.Text.Trim());

            // A zero or unparsable rate leaves both value fields unchanged and avoids dividing by
            // zero in the txtEnd branch.
            if (_exrate.Exrate == 0) return;

            switch (textEdit.Name)
            {
                case "txtExrate":

                    if (!StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim()))
                    {
                        _exrate.FCAmount = StringEx.ToDouble(txtStart.Text.Trim());
                        _exrate.Amount = Math.Round(_exrate.Exrate * _exrate.FCAmount, MidpointRounding.AwayFromZero);

                        // The txtEnd handler stays attached here. This assignment therefore runs
                        // the txtEnd branch, which recomputes FCAmount from the rounded Amount and
                        // rewrites txtStart.
                        txtEnd.Text = _exrate.Amount.ToString();
                    }

                    break;

                case "txtStart":

                    if (!StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim()) && !StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim()))
                    {
                        _exrate.FCAmount = StringEx.ToDouble(txtStart.Text.Trim());
                        _exrate.Amount = Math.Round(_exrate.Exrate * _exrate.FCAmount, MidpointRounding.AwayFromZero);

                        // Detaching stops the txtEnd branch from rewriting txtStart while the user
                        // is typing in it, which would also bounce back into this branch.
                        txtEnd.TextChanged -= txt_TextChanged;
                        txtEnd.Text = _exrate.Amount.ToString();
                        txtEnd.TextChanged += txt_TextChanged;

                    }

                    // Clearing txtStart also clears txtEnd. The txtEnd branch then does nothing,
                    // because it skips empty text.
                    if (StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim())) txtEnd.Text = string.Empty;

                    break;

                case "txtEnd":

                    if (!StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim()) && !StringUtil.IsNullOrWhiteSpace(txtEnd.Text.Trim()))
                    {
                        _exrate.Amount = StringEx.ToDouble(txtEnd.Text.Trim());
                        // The local side is rounded to a whole number (away from zero). The
                        // foreign side is rounded to Common.NUMBER_DIGIT places.
                        _exrate.FCAmount = Math.Round(_exrate.Amount / _exrate.Exrate, Common.NUMBER_DIGIT);

                        txtStart.TextChanged -= txt_TextChanged;
                        txtStart.Text = _exrate.FCAmount.ToString();
                        txtStart.TextChanged += txt_TextChanged;
                    }

                    break;
            }

        }

        /// <summary>
        /// Mirrors SetAmount, including the handler detaching, but reads and writes only
        /// UnitPrice/UnitPriceFC. The Amount fields of _exrate stay untouched.
        /// </summary>
        void SetUnitPrice(object sender)
        {
            if (StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim())) return;

            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;

            _exrate.Exrate = StringEx.ToDouble(txtExrate.Text.Trim());

            if (_exrate.Exrate == 0) return;


            switch (textEdit.Name)
            {
                case "txtExrate":

                    if (!StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim()))
                    {
                        _exrate.UnitPriceFC = StringEx.ToDouble(txtStart.Text.Trim());
                        _exrate.UnitPrice = Math.Round(_exrate.Exrate * _exrate.UnitPriceFC, MidpointRounding.AwayFromZero);

                        txtEnd.Text = _exrate.UnitPrice.ToString();
                    }

                    break;

                case "txtStart":

                    if (!StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim()) && !StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim()))
                    {
                        _exrate.UnitPriceFC = StringEx.ToDouble(txtStart.Text.Trim());
                        _exrate.UnitPrice = Math.Round(_exrate.Exrate * _exrate.UnitPriceFC, MidpointRounding.AwayFromZero);

                        txtEnd.TextChanged -= txt_TextChanged;
                        txtEnd.Text = _exrate.UnitPrice.ToString();
                        txtEnd.TextChanged += txt_TextChanged;
                    }

                    if (StringUtil.IsNullOrWhiteSpace(txtStart.Text.Trim())) txtEnd.Text = string.Empty;

                    break;

                case "txtEnd":

                    if( !StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim()) && !StringUtil.IsNullOrWhiteSpace(txtEnd.Text.Trim()))
                    {
                        _exrate.UnitPrice = StringEx.ToDouble(txtEnd.Text.Trim());
                        _exrate.UnitPriceFC = Math.Round(_exrate.UnitPrice / _exrate.Exrate, Common.NUMBER_DIGIT);

                        txtStart.TextChanged -= txt_TextChanged;
                        txtStart.Text = _exrate.UnitPriceFC.ToString();
                        txtStart.TextChanged += txt_TextChanged;

                    }

                    break;
            }

        }


        /// <summary>
        /// Enter in the rate field moves to the foreign value. Enter in either value field submits
        /// and closes.
        /// </summary>
        void NextTextBoxFocus(object sender)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;

            switch (textEdit.Name)
            {
                case "txtExrate":
                    txtStart.Focus();
                    break;

                case "txtStart":
                    btnSubmit.PerformClick();
                    break;

                case "txtEnd":
                    btnSubmit.PerformClick();
                    break;
            }
        }

        #region Event

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// The event is raised before base.OnClosed, and only after a submit.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (_isSubmit)
                OnExrate();
            
            base.OnClosed(e);
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes from any control without setting _isSubmit.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys code = e.KeyData;

            switch (code)
            {
                case Keys.Escape:
                    Close();
                    break;
            }

            base.OnKeyDown(e);
        }




        #region 버튼 이벤트

        void btnSubmit_Click(object sender, EventArgs e)
        {
            _isSubmit = true;

            Close();
        }


        #endregion

        #region TextBox Event

        void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) NextTextBoxFocus(sender);
        }

        /// <summary>
        /// Both conversions are chosen once per change, by the IsAmount mode.
        /// </summary>
        void txt_TextChanged(object sender, EventArgs e)
        {
            if (IsAmount == 0)
                SetAmount(sender);
            else
                SetUnitPrice(sender);
        }

        #endregion


        void pboxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void pboxClose_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        void pboxClose_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only left-button presses on the title pass the form's own handle to Common.SendMessage,
        /// after Common.ReleaseCapture. The form is borderless and has no system title bar.
        /// </summary>
        void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Common.ReleaseCapture();
                Common.SendMessage(this.Handle, 0xA1, 0x2, 0);
            }
        }

        #endregion


    }
}
