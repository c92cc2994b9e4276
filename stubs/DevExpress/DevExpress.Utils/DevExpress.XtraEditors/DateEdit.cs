// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor: the edit value is a DateTime (or null), typed through the date mask or picked in a calendar drop-down.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date held; DateTime.MinValue while the value is empty.</summary>
        [Browsable(false)]
        public DateTime DateTime
        {
            get { object v = EditValue; if (v is DateTime) return (DateTime)v; DateTime d; return v != null && !(v is DBNull) && DateTime.TryParse(v.ToString(), out d) ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v is string) { DateTime d; v = DateTime.TryParse((string)v, out d) ? d : null; }
                base.EditValue = v;
            }
        }
        // The date picker's own settings that some screens set on it.
        public bool Checked { get; set; } = true;
        public bool ShowCheckBox { get; set; }
        public DateTimePickerFormat Format { get { return format; } set { format = value; ApplyFormat(); } }
        DateTimePickerFormat format = DateTimePickerFormat.Short;
        public string CustomFormat { get { return customFormat; } set { customFormat = value; ApplyFormat(); } }
        string customFormat;
        void ApplyFormat()
        {
            string f = format == DateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat) ? customFormat
                : format == DateTimePickerFormat.Long ? "D" : format == DateTimePickerFormat.Time ? "T" : "d";
            Properties.DisplayFormat.FormatString = f; Properties.EditFormat.FormatString = f; Properties.Mask.EditMask = f;
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            string m = Properties.Mask.EditMask;
            if (m.Length > 1 && DateTime.TryParseExact(text, m, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }
        protected override string FormatValue(object value, bool editing)
        {
            return Properties.GetDisplayText(editing ? Properties.EditFormat : Properties.DisplayFormat, value);
        }
        protected override void OnUserTextChanged(string text)
        {
            // A date is taken when the typed text reads as one (or is cleared).
            object v = ParseText(text);
            if (v == null && !string.IsNullOrWhiteSpace(text)) return;
            SetEditValueCore(v, IsEditingText);
        }
        protected override void OnInnerKeyPress(KeyPressEventArgs e) { }

        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms MonthCalendar that closes once a date is picked, unlike
            // DevExpress, whose calendar drop-down is its own and carries Today and Clear buttons.
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1, ShowWeekNumbers = Properties.ShowWeekNumbers, ShowToday = Properties.ShowToday };
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue < cal.MaxDate) cal.MaxDate = Properties.MaxValue;
            DateTime cur = DateTime;
            if (cur >= cal.MinDate && cur <= cal.MaxDate) cal.SetDate(cur);
            cal.DateSelected += (s, e) => ClosePopup();
            cal.Size = cal.PreferredSize.IsEmpty ? new System.Drawing.Size(230, 165) : cal.PreferredSize;
            return cal;
        }
        protected override object GetPopupValue()
        {
            MonthCalendar cal = PopupContent as MonthCalendar;
            if (cal == null) return EditValue;
            DateTime d = cal.SelectionStart.Date;
            // The time of day already held is kept.
            object v = EditValue;
            if (v is DateTime) d = d.Add(((DateTime)v).TimeOfDay);
            return d;
        }
    }
}
