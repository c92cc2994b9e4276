/*
 * Wraps a single date picker whose display format follows the configured language and whose
 * starting value is chosen when it is initialised. A caller must run one of the init overloads
 * before use. Each overload applies fonts and the language-dependent format, sets the picker's
 * value and then sets the label text. changeLanguage reapplies the label text and the format after
 * a language switch. getResult hands back the picked value, and the static setDataTimeCountry can
 * format any other pickers the same way.
 */
using System;
using System.Windows.Forms;

using Utils;
using DevExpress.XtraEditors;

namespace AccountManager.Forms.Controls
{
    public partial class ucDateImport : DevExpress.XtraEditors.XtraUserControl
    {
        public ucDateImport()
        {
            InitializeComponent();
        }

        #region Method

        /// <summary>
        /// Chooses the starting date from the state held in Common. The 200 branch is tested before
        /// the 133 branch, so when both sets of flags hold, the 133 start date is never read.
        /// </summary>
        public void init()
        {

            Common.SetFont(this.Controls);
            registerEvent();
            setDataTimeCountry(false, dateTimePicker1);

            if (Common.isHaveOldDB && Common.isHave200 && !Common.is200)
            {
                string c200date = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime c200Date = Common.StringToDateTime(c200date);
                DateTime forwardDate = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                // Takes January 1 of the year before the start date, then moves forward to the
                // carry-forward date if that is later. A start date in year N gives January 1 of
                // N-1, and a carry-forward date in the middle of N-1 replaces it.
                DateTime fourceDate = new DateTime(c200Date.AddYears(-1).Year, 1, 1);

                if (fourceDate.Date < forwardDate.Date)
                    fourceDate = forwardDate;

                dateTimePicker1.Value = fourceDate;
            }
            else if (Common.isHaveOldDB && Common.isHave133 && !Common.is133)
            {
                string c133date = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime c133Date = Common.StringToDateTime(c133date);
                DateTime forwardDate = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                DateTime fourceDate = new DateTime(c133Date.AddYears(-1).Year, 1, 1);

                if (fourceDate.Date < forwardDate.Date)
                    fourceDate = forwardDate;

                dateTimePicker1.Value = fourceDate;
            }
            else
            {
                // With no older start date to use, the picker opens on the first day of the
                // current month.
                dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }

            setLanguageforControls();
        }

        /// <summary>
        /// Does the same setup as init() but uses the caller's date as is, with no start-date or
        /// carry-forward adjustment.
        /// </summary>
        public void init(DateTime date)
        {

            Common.SetFont(this.Controls);
            registerEvent();
            setDataTimeCountry(false, dateTimePicker1);
            dateTimePicker1.Value = date;

            setLanguageforControls();
        }

        private void registerEvent()
        {

        }

        private void setLanguageforControls()
        {
            label1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);
        }

        public void changeLanguage()
        {
            setLanguageforControls();
            setDataTimeCountry(false, dateTimePicker1);
        }

        /// <summary>
        /// Static so other forms can format their own pickers. isMonth drops the day part, and
        /// every picker passed in gets the same format.
        /// </summary>
        public static void setDataTimeCountry(bool isMonth, params DateTimePicker[] arrDT)
        {
            DateTimePicker dt;
            if ("VIET" == Config.Instance.configData.languages)
            {
                foreach (DateTimePicker d in arrDT)
                {
                    dt = d;

                    if (isMonth)    dt.CustomFormat = "MM/yyyy";
                    else            dt.CustomFormat = "dd/MM/yyyy";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else if ("ENG" == Config.Instance.configData.languages)
            {
                foreach (DateTimePicker d in arrDT)
                {
                    dt = d;

                    if (isMonth)    dt.CustomFormat = "MM/yyyy";
                    else            dt.CustomFormat = "dd/MM/yyyy";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else
            {
                // Any language code other than VIET or ENG falls through to the year-first format.
                foreach (DateTimePicker d in arrDT)
                {
                    dt = d;

                    if (isMonth)    dt.CustomFormat = "yyyy-MM";
                    else            dt.CustomFormat = "yyyy-MM-dd";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
        }

        public object getResult()
        {
            return dateTimePicker1.Value;
        }

        /// <summary>
        /// The flag is written straight to Enabled, so passing true makes the picker editable and
        /// false locks it.
        /// </summary>
        public void setReadOnly(bool enabled)
        {
            dateTimePicker1.Enabled = enabled;
        }

        #endregion
    }
}
