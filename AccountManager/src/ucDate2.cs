/*
 * Holds a category combo and a start-to-end date pair for filtering. Nothing is wired until init
 * runs: it hooks the events, applies the language's date format, picks a default start date and
 * fills the combo. Each start-date change then moves the end date to the last day of that month.
 * Typed combo text is matched to an item on Enter or when focus leaves. changeLanguage
 * re-translates the labels and reloads the items while keeping the selection, and getResult hands
 * back the three values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraEditors;

namespace AccountManager
{
    /// <summary>
    /// Filter bar with a category combo and a from-to date pair; getResult returns the selected
    /// value, start date and end date.
    /// </summary>
    public class ucDate2 : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label label3;
        private Label label2;
        private ComboBox comboBox1;
        private Label label1;
        /// <summary>
        /// Holds the language key given to init, so setLanguageforControls can translate label1
        /// again after a language change; it stays empty until init runs.
        /// </summary>
        string label1Text = string.Empty;

        /// <summary>
        /// Releases the designer container only when disposing is true, then lets the base control
        /// finish its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.comboBox1);
            this.panelControl1.Controls.Add(this.dateTimePicker2);
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 34);
            this.panelControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 18);
            this.label1.TabIndex = 21;
            this.label1.Text = "구분";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownHeight = 164;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(99, 5);
            this.comboBox1.MaxDropDownItems = 5;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 24);
            this.comboBox1.TabIndex = 1;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(445, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 24);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Verdana", 9F);
            this.dateTimePicker1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(303, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 24);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(419, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 19;
            this.label3.Text = "~";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(244, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 18);
            this.label2.TabIndex = 20;
            this.label2.Text = "기간";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate2
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucDate2";
            this.Size = new System.Drawing.Size(563, 34);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only builds the controls; init must still be called to wire the events, formats, default
        /// dates and combo items.
        /// </summary>
        public ucDate2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text argument is a language key, not a label text; it is looked up again each time
        /// the language changes.
        /// </summary>
        public void init(DataTable dt, code showCode, string text)
        {
            Common.SetFont(Controls);

            registerEvent();

            this.label1Text = text;
            // Formats are set before the start date is assigned, so the first value is shown in
            // the configured form.
            setDataTimeCountry(false, new DateTimePicker[] { dateTimePicker1, dateTimePicker2 });

            // The C200 case is tried first, and the C133 case only when its condition fails; both
            // work out the start date the same way from their own start date.
            if (Common.isHaveOldDB && Common.isHave200 && !Common.is200)  //// c200연동이고 c200도입되지않았으면
            {
                String startDate = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startDateTime = Common.StringToDateTime(startDate);

                DateTime carryforwardDateTime = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);

                // The default start is 1 January of the year before the start date; for a start of
                // 2015-06-10 that is 2014-01-01, raised to the carry-forward date if that is
                // later.
                DateTime dateTime = new DateTime(startDateTime.AddYears(-1).Year, 1, 1);
                if (dateTime.Date < carryforwardDateTime.Date) dateTime = carryforwardDateTime;

                dateTimePicker1.Value = dateTime;
            }
            else if (Common.isHaveOldDB && Common.isHave133 && !Common.is133) //// c133연동이고 c133도입되지않았으면
            {
                String startDate = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startDateTime = Common.StringToDateTime(startDate);

                DateTime carryforwardDateTime = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);

                DateTime dateTime = new DateTime(startDateTime.AddYears(-1).Year, 1, 1);
                if (dateTime.Date < carryforwardDateTime.Date) dateTime = carryforwardDateTime;

                dateTimePicker1.Value = dateTime;
            }
            else
            {
                // Otherwise the range starts on the first day of the current month.
                dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }


            setComboBoxItems(dt, showCode);

            // Translation runs last and uses the key stored in label1Text above.
            setLanguageforControls();
        }

        private void registerEvent()
        {
            comboBox1.LostFocus += new EventHandler(comboBox1_LostFocus);
            comboBox1.KeyDown += new KeyEventHandler(comboBox1_KeyDown);
            // Hooked up before the start date is set below, so that assignment also sets the end
            // date.
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
        }

        private void setLanguageforControls()
        {
            label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(this.label1Text, true);
            label2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);
        }

        public void changeLanguage(DataTable dt, code showCode)
        {
            // Formats are applied again because setDataTimeCountry reads the configured language
            // on every call.
            setLanguageforControls();
            setDataTimeCountry(false, new DateTimePicker[] { dateTimePicker1, dateTimePicker2 });

            // Reloading the items resets the selection to the first item, so the previous value is
            // kept and put back afterwards.
            object selectedValue = this.comboBox1.SelectedValue;

            setComboBoxItems(dt, showCode);

            this.comboBox1.SelectedValue = selectedValue;
        }

        /// <summary>
        /// Leaving the combo and pressing Enter both resolve typed text through setItemTextValue;
        /// other keys leave the text as typed.
        /// </summary>
        private void comboBox1_LostFocus(object sender, EventArgs e)
        {
            setItemTextValue();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                setItemTextValue();
            }
        }

        /// <summary>
        /// Runs on every start change, including the default assigned in init, so an end date
        /// picked earlier is always replaced.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The end date can never fall before the start; MinDate is raised first so the next
            // assignment is within range.
            dateTimePicker2.MinDate = dateTimePicker1.Value;
            dateTimePicker2.Value = dateTimePicker1.Value;
            // The end date is moved to the last day of the start's month, so 2024-02-10 gives
            // 2024-02-29.
            dateTimePicker2.Value = new DateTime(dateTimePicker2.Value.Year, dateTimePicker2.Value.Month, DateTime.DaysInMonth(dateTimePicker2.Value.Year, dateTimePicker2.Value.Month));
        }

        /// <summary>
        /// Also called from init and changeLanguage; after any reload the selection is back on the
        /// first item, or empty when there are no items.
        /// </summary>
        public void setComboBoxItems(DataTable dt, code showCode)
        {
            Common.SetCombo(comboBox1, dt, showCode);

            // An empty list is left with no selection, since setting index 0 would throw.
            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void setItemTextValue()
        {
            // Only runs when typed text matches no item; empty text falls back to the first item.
            if (comboBox1.SelectedValue == null)
            {
                if (comboBox1.Text == "")
                {
                    if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
                }
                else
                {
                    // The match is a case-sensitive substring test, so typing "ab" matches an item
                    // shown as "cab" but not one shown as "AB".
                    String keyword = comboBox1.Text.ToString();

                    for (int i = 0; i < comboBox1.Items.Count; i++)
                    {
                        // Takes the first item whose display text contains the typed text, and
                        // uses it as the combo text.
                        if (comboBox1.GetItemText(comboBox1.Items[i]).ToString().Contains(keyword))
                        {
                            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[i]).ToString();
                            // The loop stops at the first match, so the earliest item wins when
                            // several contain the typed text.
                            break;
                        }
                        comboBox1.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Vietnamese and English get day-first dates; every other setting gets year-first ISO
        /// order. isMonth drops the day.
        /// </summary>
        public static void setDataTimeCountry(bool isMonth, params DateTimePicker[] arrDT)
        {
            // dt only holds each picker in turn; the three branches differ only in their format
            // strings.
            DateTimePicker dt;

            // The configured code must match exactly, so any other spelling or case falls through
            // to the year-first branch.
            if ("VIET" == BaseSingleton<Config>.Instance.configData.languages)
            {
                foreach (DateTimePicker tmpDt in arrDT)
                {
                    dt = tmpDt;
                    // For 2024-02-29 this shows 29/02/2024, or 02/2024 when isMonth is true.
                    if (isMonth) dt.CustomFormat = "MM/yyyy";
                    else dt.CustomFormat = "dd/MM/yyyy";
                    // CustomFormat only takes effect once Format is Custom, so the two must be set
                    // together.
                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else if ("ENG" == BaseSingleton<Config>.Instance.configData.languages)
            {
                foreach (DateTimePicker tmpDt in arrDT)
                {
                    dt = tmpDt;
                    if (isMonth) dt.CustomFormat = "MM/yyyy";
                    else dt.CustomFormat = "dd/MM/yyyy";
                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else
            {
                foreach (DateTimePicker tmpDt in arrDT)
                {
                    dt = tmpDt;
                    // For 2024-02-29 this shows 2024-02-29, or 2024-02 when isMonth is true.
                    if (isMonth) dt.CustomFormat = "yyyy-MM";
                    else dt.CustomFormat = "yyyy-MM-dd";
                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
        }

        /// <summary>
        /// Element 0 is the combo's selected value and is null when nothing is selected; element 1
        /// is the start date and element 2 the end date.
        /// </summary>
        public Object[] getResult()
        {
            return new object[] { comboBox1.SelectedValue, dateTimePicker1.Value, dateTimePicker2.Value };
        }
    }
}
