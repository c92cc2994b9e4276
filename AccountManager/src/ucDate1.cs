/*
 * A start-to-end date range control built from two pickers in a docked panel, with a label whose
 * text comes from the language manager. The constructor only builds the controls. One of the init
 * overloads must run next, because it registers the start picker's change handler, applies the
 * language-based date format and sets the initial values. Once the handler is registered, each
 * change to the start moves the end to the last day of the start's month and floors the end at the
 * start. getResult reads both pickers back.
 */
namespace AccountManager
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utils;

    public class ucDate1 : XtraUserControl
    {
        private IContainer components = null;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Label label1;
        private Label label2;
        private PanelControl panelControl1;

        public ucDate1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Re-applies the label text and date formats without changing the selected values.
        /// </summary>
        public void changeLanguage()
        {
            this.setLanguageforControls();
            setDataTimeCountry(false, new DateTimePicker[] { this.dateTimePicker1, this.dateTimePicker2 });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.dateTimePicker2);
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x13d, 0x22);
            this.panelControl1.TabIndex = 0;
            this.dateTimePicker2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(0xc7, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(110, 0x18);
            this.dateTimePicker2.TabIndex = 2;
            this.dateTimePicker1.CalendarFont = new Font("Verdana", 9f);
            this.dateTimePicker1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(0x40, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(110, 0x18);
            this.dateTimePicker1.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0xb2, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 0x10);
            this.label2.TabIndex = 0x13;
            this.label2.Text = "~";
            this.label1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x37, 0x12);
            this.label1.TabIndex = 20;
            this.label1.Text = "기간";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            base.Appearance.Font = new Font("Verdana", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelControl1);
            base.Name = "ucDate1";
            base.Size = new Size(0x13d, 0x22);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The start date is set after the handler is registered, so a changed start also moves the
        /// end to the last day of that month.
        /// </summary>
        public void init()
        {
            Common.SetFont(base.Controls);
            this.registerEvent();
            setDataTimeCountry(false, new DateTimePicker[] { this.dateTimePicker1, this.dateTimePicker2 });
            if (Common.isHaveOldDB && (Common.isHave200 && !Common.is200))
            {
                string startC200Date = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime time = Common.StringToDateTime(startC200Date);
                DateTime time2 = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                // The start is the later of January 1 of the year before the start date and the
                // carry-forward date. For example, a start of 2021-03-15 gives 2020-01-01, but a
                // carry-forward date of 2020-04-01 wins.
                DateTime time3 = new DateTime(time.AddYears(-1).Year, 1, 1);
                if (time3.Date < time2.Date)
                {
                    time3 = time2;
                }
                this.dateTimePicker1.Value = time3;
            }
            else if (Common.isHaveOldDB && (Common.isHave133 && !Common.is133))
            {
                // Same rule as the branch above, using the start date from the other query.
                string startC133Date = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime time5 = Common.StringToDateTime(startC133Date);
                DateTime time6 = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                DateTime time7 = new DateTime(time5.AddYears(-1).Year, 1, 1);
                if (time7.Date < time6.Date)
                {
                    time7 = time6;
                }
                this.dateTimePicker1.Value = time7;
            }
            else
            {
                // When neither database condition holds, the range starts on the first day of the
                // current month.
                this.dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }
            this.setLanguageforControls();
        }

        /// <summary>
        /// Setting begin can raise the end picker's floor to begin, so end must not be earlier than
        /// begin or the Value setter throws. End then replaces the month-end value the handler set.
        /// </summary>
        public void init(DateTime begin, DateTime end)
        {
            Common.SetFont(base.Controls);
            this.registerEvent();
            setDataTimeCountry(false, new DateTimePicker[] { this.dateTimePicker1, this.dateTimePicker2 });
            this.dateTimePicker1.Value = begin;
            this.dateTimePicker2.Value = end;
            this.setLanguageforControls();
        }

        /// <summary>
        /// Returns boxed DateTime values, with the start at index 0 and the end at index 1, so
        /// callers must cast them.
        /// </summary>
        public object[] getResult()
        {
            return new object[] { this.dateTimePicker1.Value, this.dateTimePicker2.Value };
        }
        private void registerEvent()
        {
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
        }

        private void setLanguageforControls()
        {
            this.label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);
        }

        /// <summary>
        /// Only the layout changes. VIET and ENG both use day-first order, and any other language
        /// uses year-first order. isMonth drops the day.
        /// </summary>
        public static void setDataTimeCountry(bool isMonth, params DateTimePicker[] arrDT)
        {
            if (BaseSingleton<Config>.Instance.configData.languages == "VIET")
            {
                foreach (DateTimePicker picker in arrDT)
                {
                    if (isMonth)
                    {
                        picker.CustomFormat = "MM/yyyy";
                    }
                    else
                    {
                        picker.CustomFormat = "dd/MM/yyyy";
                    }
                    picker.Format = DateTimePickerFormat.Custom;
                }
            }
            else if (BaseSingleton<Config>.Instance.configData.languages == "ENG")
            {
                foreach (DateTimePicker picker in arrDT)
                {
                    if (isMonth)
                    {
                        picker.CustomFormat = "MM/yyyy";
                    }
                    else
                    {
                        picker.CustomFormat = "dd/MM/yyyy";
                    }
                    picker.Format = DateTimePickerFormat.Custom;
                }
            }
            else
            {
                foreach (DateTimePicker picker in arrDT)
                {
                    if (isMonth)
                    {
                        picker.CustomFormat = "yyyy-MM";
                    }
                    else
                    {
                        picker.CustomFormat = "yyyy-MM-dd";
                    }
                    picker.Format = DateTimePickerFormat.Custom;
                }
            }
        }


        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Chained assignment sets the end picker's value to the start date first, then raises
            // its MinDate to that date, so the end can never be chosen before the start. The old
            // floor goes first, or a start moved back before it could not be set.
            this.dateTimePicker2.MinDate = DateTimePicker.MinimumDateTime;
            this.dateTimePicker2.MinDate = this.dateTimePicker2.Value = this.dateTimePicker1.Value;
            // Moves the end to the last day of its month, so it never falls below the floor just
            // set. For example, a start of 2024-02-10 gives an end of 2024-02-29.
            this.dateTimePicker2.Value = new DateTime(this.dateTimePicker2.Value.Year, this.dateTimePicker2.Value.Month, DateTime.DaysInMonth(this.dateTimePicker2.Value.Year, this.dateTimePicker2.Value.Month));
        }
    }
}
