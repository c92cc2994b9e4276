/*
 * A user control that pairs a year combo box with start and end date pickers. init must be called
 * after construction. It sets the picker formats, wires the events, picks a default start date,
 * fills the year list and localizes the labels. Choosing or typing a year moves the start date.
 * Any change to the start date moves the end date to the last day of that month and stops the end
 * from being set any earlier. getResult returns the combo value and both dates.
 */
using System;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class ucDate3 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Language key from init, resolved into label1 each time the labels are localized.
        /// </summary>
        private string label1Text = string.Empty;

        /// <summary>
        /// When true, entering a year selects that whole calendar year; when false, it selects the
        /// current month within that year.
        /// </summary>
        bool bAllMonth = false;

        public ucDate3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// sACCYear is the oldest year in the list and must parse as an integer, or Convert.ToInt32
        /// throws.
        /// </summary>
        public void init(string sACCYear,string text,bool _bAllMonth = false)
        {
            bAllMonth = _bAllMonth;

            Common.SetFont(this.Controls);
            // Events are wired before dateTimePicker1 is set, so that assignment already runs the
            // handler that sets the end date.
            registerEvent();
            label1Text = text;

            setDataTimeCountry(false, dateTimePicker1, dateTimePicker2);

            // If the company start date read for this case falls in year Y, the start becomes 1
            // January of Y−1. It is raised to the carry-forward date when that date is later.
            if (Common.isHaveOldDB && Common.isHave200 && !Common.is200)
            {
                //c200으로 시작한 회계연도에만 보도록.
                string strValue = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dST = Common.StringToDateTime(strValue);
                DateTime dCF = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                DateTime dI_01 = new DateTime(dST.AddYears(-1).Year, 1, 1);

                if (dI_01.Date < dCF.Date)
                    dI_01 = dCF;

                dateTimePicker1.Value = dI_01;
            }
            else if (Common.isHaveOldDB && Common.isHave133 && !Common.is133)//c133으로 시작했을때
            {
                //c133으로 시작한 회계연도에만 보도록.
                string strValue = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dST = Common.StringToDateTime(strValue);
                DateTime dCF = Common.StringToDateTime(Common.VarCARRYFORWARD_YMD);
                DateTime dI_01 = new DateTime(dST.AddYears(-1).Year, 1, 1);

                if (dI_01.Date < dCF.Date)
                    dI_01 = dCF;

                dateTimePicker1.Value = dI_01;
            }
            else
            {
                // Otherwise the start is the first day of the current month.
                dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }

            // Runs after the start date is set. Selecting index 0 in here fires
            // SelectedIndexChanged.
            setComboBoxItems(sACCYear);
            setLanguageforControls();
        }

        private void registerEvent()
        {
            // All three combo events lead to setItemTextValue.
            comboBox1.LostFocus += new System.EventHandler(comboBox1_LostFocus);
            comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox1_KeyDown);
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            dateTimePicker1.ValueChanged += new System.EventHandler(dateTimePicker1_ValueChanged);
        }

        #region public 함수
        public int GetItemCount()
        {
            return this.comboBox1.Items.Count;            
        }
        public void setEditValueDeStart(string startDay)
        {
            // Parses with Convert.ToDateTime and throws on text it cannot read. The ValueChanged
            // handler then moves the end date to the end of that month.
            this.dateTimePicker1.Value = Convert.ToDateTime(startDay);
        }
        public void setEditValueDateTime(DateTime startDate, DateTime endDate)
        {
            // The start is set first because its handler overwrites the end date. The end is
            // assigned next so the given endDate wins. It must not be earlier than startDate,
            // because the end picker's MinDate now equals the start.
            dateTimePicker1.Value = startDate;
            dateTimePicker2.Value = endDate;
        }        
        #endregion

        #region 화면 이벤트
        /// <summary>
        /// 다국가화 처리
        /// </summary>
        private void setLanguageforControls()
        {
            this.label1.Text = LanguageManager.Instance.getLanguage(this.label1Text, true);
            this.label2.Text = LanguageManager.Instance.getLanguage("lblYMD", true);
        }
        public void changeLanguage()
        {
            setLanguageforControls();
            setDataTimeCountry(false, dateTimePicker1, dateTimePicker2);
            
            object selectedValue = this.comboBox1.SelectedValue;

            this.comboBox1.SelectedValue = selectedValue;
        }

        // 콤보박스 엔터, 클릭하면 자유형식 입된값을 콤보박스 아이템화시킴
        private void comboBox1_LostFocus(object sender, EventArgs e)
        {
            setItemTextValue();
        }
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                setItemTextValue();
            }
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setItemTextValue();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // MinDate is set first so the two assignments below cannot fall before the start. The
            // end is copied from the start and then moved to the last day of its month. For
            // example, any day of February in a leap year gives an end on the 29th.
            dateTimePicker2.MinDate = dateTimePicker1.Value;
            dateTimePicker2.Value = dateTimePicker1.Value;
            dateTimePicker2.Value = new DateTime(dateTimePicker2.Value.Year, dateTimePicker2.Value.Month, DateTime.DaysInMonth(dateTimePicker2.Value.Year, dateTimePicker2.Value.Month));
        }
        #endregion

        #region 기능 

        /// <summary>
        /// Years run from newest to oldest, starting at the current year or at the year of the day
        /// before the company start date. A start date of 1 January of year Y gives Y−1. If
        /// sACCYear is later than that first year, the list stays empty and nothing is selected.
        /// </summary>
        public void setComboBoxItems(string sACCYear)
        {
            int sYear = DateTime.Now.Year;

            if (Common.isHaveOldDB && Common.isHave200 && !Common.is200)
            {
                //c200으로 시작한 회계연도에만 보도록.
                string strValue = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dST = Common.StringToDateTime(strValue);
                sYear = dST.AddDays(-1).Year;
            }
            else if (Common.isHaveOldDB && Common.isHave133 && !Common.is133)//C133으로 시작했을때
            {
                //c133으로 시작한 회계연도에만 보도록.
                string strValue = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dST = Common.StringToDateTime(strValue);
                sYear = dST.AddDays(-1).Year;
            }

            int _iStart = Convert.ToInt32(sACCYear);
            for (int ii = sYear; ii >= _iStart; ii--)
            {
                comboBox1.Items.Add(ii);
            }

            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        // 자유입력은 리턴
        private void setItemTextValue()
        {
            // Acts only when SelectedValue is null. Empty text selects the first item, which fires
            // SelectedIndexChanged again.
            if (comboBox1.SelectedValue == null)
            {
                if (comboBox1.Text == "")
                {
                    if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
                }
                else
                {
                    string yearText = comboBox1.Text.ToString();
                    int year;
                    // Text that is no year the pickers can show leaves the period as it was.
                    if (!int.TryParse(yearText, out year) || year < DateTimePicker.MinimumDateTime.Year || year > DateTimePicker.MaximumDateTime.Year)
                        return;
                    if (bAllMonth)
                    {
                        // Setting the start fires ValueChanged, which sets the end to 31 January.
                        // The next line then widens it to 31 December of the same year.
                        dateTimePicker1.Value = new DateTime(year, 1, 1);
                        this.dateTimePicker2.Value = dateTimePicker1.Value.AddYears(1).AddDays(-1);                        
                    }
                    else
                    {
                        // Here the end date comes only from ValueChanged, so it is the last day of
                        // that month.
                        dateTimePicker1.Value = new DateTime(year, DateTime.Now.Month, 1);                        
                    }

                    // In these old-database cases, a start later than the company start date is
                    // moved back to 1 January of the same year. Through ValueChanged this also
                    // sets the end to 31 January.
                    if (Common.isHaveOldDB && Common.isHave200 && !Common.is200)
                    {
                        //c200으로 시작한 회계연도에만 보도록.
                        string strValue = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                        DateTime dST = Common.StringToDateTime(strValue);

                        //c200 시작 회계년도에만 포함되면.
                        if (dateTimePicker1.Value.Date > dST.Date)
                        {
                            dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year, 1, 1);
                        }
                    }
                    else if (Common.isHaveOldDB && Common.isHave133 && !Common.is133)//c133으로 시작했을때
                    {
                        //c133으로 시작한 회계연도에만 보도록.
                        string strValue = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                        DateTime dST = Common.StringToDateTime(strValue);

                        //c133 시작 회계년도에만 포함되면.
                        if (dateTimePicker1.Value.Date > dST.Date)
                        {
                            dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year, 1, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// VIET and ENG get day-first formats, and every other language gets year-first ones.
        /// isMonth drops the day from the format.
        /// </summary>
        public static void setDataTimeCountry(bool isMonth, params DateTimePicker[] arrDT)
        {
            if (Config.Instance.configData.languages == "VIET")
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth)
                        dt.CustomFormat = "MM/yyyy";
                    else
                        dt.CustomFormat = "dd/MM/yyyy";
                    
                    // CustomFormat only takes effect when Format is Custom.
                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else if (Config.Instance.configData.languages == "ENG")
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth)
                        dt.CustomFormat = "MM/yyyy";
                    else
                        dt.CustomFormat = "dd/MM/yyyy";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth)
                        dt.CustomFormat = "yyyy-MM";
                    else
                        dt.CustomFormat = "yyyy-MM-dd";
                    
                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
        }

        /// <summary>
        /// 결과값 리턴
        /// </summary>
        public object[] getResult()
        {
            // Callers read the result by position: 0 is the combo value, 1 the start date, 2 the
            // end date.
            return new object[] { comboBox1.SelectedValue, dateTimePicker1.Value, dateTimePicker2.Value };
        }

     
        #endregion

    }
}
