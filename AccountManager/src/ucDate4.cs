/*
 * Wraps a caption and a single date picker. init resets the picker to today and then applies the
 * caption and format through changeLanguage, which a form can call again later without touching
 * the chosen date. getResult hands back only the calendar day, and setEditValue puts a stored date
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// 기준일자 (하나): a caption and one date; getResult() is the DateTime chosen.
    /// </summary>
    public class ucDate4 : DevExpress.XtraEditors.XtraUserControl
    {
        private Label label1;
        private DateTimePicker dateTimePicker1;

        public ucDate4()
        {
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1.Size = new Size(100, 16);
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(104, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(120, 22);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "ucDate4";
            this.Size = new Size(229, 30);
        }

        /// <param name="text">the caption</param>
        /// <param name="isMonth">pick a month instead of a day</param>
        public void init(string text, bool isMonth)
        {
            // Resets to today on every call, so a value set earlier with setEditValue is lost if
            // init runs after it.
            this.dateTimePicker1.Value = DateTime.Today;
            changeLanguage(text, isMonth);
        }

        public void changeLanguage(string text, bool isMonth)
        {
            this.label1.Text = text;
            ucDate1.setDataTimeCountry(isMonth, this.dateTimePicker1);
        }

        public object getResult()
        {
            // Date drops the time of day, so a value holding 14:30 comes back as midnight of the
            // same day; it is returned boxed as object.
            return this.dateTimePicker1.Value.Date;
        }

        public void setEditValue(DateTime date)
        {
            this.dateTimePicker1.Value = date;
        }
    }
}
