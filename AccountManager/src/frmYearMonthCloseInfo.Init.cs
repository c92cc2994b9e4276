// Controls and set-up of frmYearMonthCloseInfo (menu TSAccYearClose, the month closing): its other pieces hold the
// closing logic and the handlers of the general closing; this file holds the controls they name (InitializeComponent),
// the constructor, the month lists of the three closings (general, fixed-asset depreciation, cost) and the handlers of
// the fixed-asset and cost lists.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Utils;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo
    {
        private System.ComponentModel.IContainer components = null;
        private XtraTabControl tabControl;
        private XtraTabPage tabClose, tabFixed, tabCost;
        private GroupControl grpOption;
        private ComboBoxEdit cb_Year, cb_Year_Fixed, cb_Year_Cost;
        private CheckedListBoxControl checkedListBoxControl_CloseMonth, checkedListBoxControl_Fixed, checkedListBoxControl_Cost;
        private CheckEdit chk_CostofSale, chk_CostofSale_154_155, chk_CostofSale_154_632, chk_FixedAssert, chk_ProfitLoss;
        private CheckEdit chk_CostofSale_Close, chk_CostofSale_154_155_Close, chk_CostofSale_154_632_Close;
        private RadioGroup radioGroup1;
        private RichTextBox rtxtDescription, richTextBox1;

        /// <summary>계정과목 (ACC_CD) of the company's chart, read when a closing starts.</summary>
        private DataTable accountTable = null;
        /// <summary>company_info.IS_DIFF_CLOSE: "1" when cancelling the general closing keeps the other two.</summary>
        private string IS_DIFF_CLOSE = "0";
        /// <summary>The cost of goods sold account (632 or its deepest sub-account).</summary>
        private string strAccount632 { get { return getRealAccountTransfer(accountTable, Account_C200_Manager._s632); } }

        public frmYearMonthCloseInfo()
        {
            InitializeComponent();
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            // The year lists run from the year of the carry-forward date (its first four
            // characters) to the year after today, and each starts on the current year. For
            // example, a carry-forward year Y0 with today in year Y gives items Y0 through Y+1,
            // with Y selected.
            int firstYear = StringEx.ToInt32(Common.VarCARRYFORWARD_YMD.Substring(0, 4));
            foreach (ComboBoxEdit cb in new[] { cb_Year, cb_Year_Fixed, cb_Year_Cost })
            {
                for (int year = firstYear; year <= Common.VarToday.Year + 1; year++) cb.Properties.Items.Add(year.ToString());
                cb.SelectedItem = Common.VarToday.Year.ToString();
            }

            // Loading the closing data and attaching the handlers wait until the form is shown.
            // Attaching the handlers last means that setting SelectedItem in init does not reach
            // the year-change handlers.
            this.Shown += delegate
            {
                setLanguageforControls();
                getData_CloseInfo();
                getData_Fixed();
                getData_Cost();
                registEvent();
            };
        }

        /// <summary>
        /// This is called once, from the Shown handler. Calling it again would attach every handler
        /// a second time, so each event would run its closing logic twice.
        /// </summary>
        private void registEvent()
        {
            cb_Year.SelectedIndexChanged += cb_Year_SelectedIndexChanged;
            cb_Year_Fixed.SelectedIndexChanged += cb_Year_Fixed_SelectedIndexChanged;
            cb_Year_Cost.SelectedIndexChanged += cb_Year_Cost_SelectedIndexChanged;
            checkedListBoxControl_CloseMonth.ItemChecking += checkedListBoxControl_CloseMonth_ItemChecking;
            checkedListBoxControl_Fixed.ItemChecking += checkedListBoxControl_Fixed_ItemChecking;
            checkedListBoxControl_Cost.ItemChecking += checkedListBoxControl_Cost_ItemChecking;
            chk_CostofSale_154_155.CheckedChanged += chk_CostofSale_154_155_CheckedChanged;
            chk_CostofSale_Close.CheckedChanged += chk_CostofSale_Close_CheckedChanged;
            chk_CostofSale_154_155_Close.CheckedChanged += chk_CostofSale_154_155_Close_CheckedChanged;
            chk_CostofSale_154_632_Close.CheckedChanged += chk_CostofSale_154_632_Close_CheckedChanged;
            chk_ProfitLoss.CheckedChanged += chk_ProfitLoss_CheckedChanged;
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
        }

        private void setLanguageforControls()
        {
            // The form and the general closing tab share one caption.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_10");
            tabClose.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_10");
            // One caption is shared by a tab and the checkboxes for the same closing on the
            // general tab and on that tab.
            tabFixed.Text = chk_FixedAssert.Text = chk_FixedAssert_Close.Text = LanguageManager.Instance.getLanguage("cbkFixedAssert", true);
            tabCost.Text = chk_CostofSale.Text = chk_CostofSale_Close.Text = LanguageManager.Instance.getLanguage("cbkCostofSale", true);
            // These captions show the transfer paths, ending in the 632 account code that
            // Account_C200_Manager supplies.
            chk_CostofSale_154_155.Text = chk_CostofSale_154_155_Close.Text = "154 → 155 → " + Account_C200_Manager._s632;
            chk_CostofSale_154_632.Text = chk_CostofSale_154_632_Close.Text = "154 → " + Account_C200_Manager._s632;
            chk_ProfitLoss.Text = LanguageManager.Instance.getLanguage("cbkProfitLoss", true);
            grpOption.Text = LanguageManager.Instance.getLanguage("lblREMARK", true);
        }

        /// <summary>The twelve months of the chosen year, checked when that closing is done; an item's value is
        /// "month year".</summary>
        private void setCloseMonthItems(CheckedListBoxControl list, object year, Func<string, bool> isClosed)
        {
            // BeginUpdate stops the list from redrawing for each of the twelve items. The finally
            // block ends the update even if isClosed throws.
            list.Items.BeginUpdate();
            try
            {
                list.Items.Clear();
                for (int month = 1; month <= 12; month++)
                {
                    // ym is the year followed by the two-digit month, which is the key passed to
                    // isClosed. Month 3 gives the year followed by "03".
                    string ym = year + month.ToString().PadLeft(2, '0');
                    // The value is the unpadded month, a space, then the year, such as "3 Y", and
                    // getClosingMonths splits on that space. The display text pads the month, such
                    // as "03 / Y". The final true leaves the item enabled.
                    list.Items.Add(month + " " + year, month.ToString().PadLeft(2, '0') + " / " + year, isClosed(ym) ? CheckState.Checked : CheckState.Unchecked, true);
                }
            }
            finally { list.Items.EndUpdate(); }
        }

        /// <summary>
        /// The three lists differ only in which year combo they read and which closed-month check
        /// they use.
        /// </summary>
        private void setCloseMonthCheckControl() { setCloseMonthItems(checkedListBoxControl_CloseMonth, cb_Year.EditValue, Common.IsClosed); }
        private void setCloseMonthCheckControl_Fixed() { setCloseMonthItems(checkedListBoxControl_Fixed, cb_Year_Fixed.EditValue, Common.IsClosed_Fixed); }
        private void setCloseMonthCheckControl_Cost() { setCloseMonthItems(checkedListBoxControl_Cost, cb_Year_Cost.EditValue, Common.IsClosed_Cost); }

        /// <summary>Closing or reopening the fixed-asset depreciation of a month (and the months between it and the
        /// last closed one); the item changes only when that succeeds.</summary>
        public void checkedListBoxControl_Fixed_ItemChecking(object sender, ItemCheckingEventArgs e)
        {
            // The event is cancelled first, so the check mark stays as it was if the value cannot
            // be split, the user answers No, or the closing returns false. Only a successful
            // cloingYearMonth_Fixed lets the item change.
            e.Cancel = true;
            List<string> ymList = getClosingMonths((CheckedListBoxControl)sender, e, calcCloingYearMonth_Fixed);
            if (ymList != null) e.Cancel = !cloingYearMonth_Fixed(ymList, CheckState.Checked == e.NewValue);
        }

        /// <summary>Closing or reopening the cost of a month, as the fixed-asset list does.</summary>
        public void checkedListBoxControl_Cost_ItemChecking(object sender, ItemCheckingEventArgs e)
        {
            e.Cancel = true;
            // accountTable is read again before every cost closing, so strAccount632 resolves
            // against the chart as it is now.
            accountTable = Net_Procedur.Instance.executeTable(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, GlobalData.Instance.data.decision);
            List<string> ymList = getClosingMonths((CheckedListBoxControl)sender, e, calcCloingYearMonth_Cost);
            if (ymList != null) e.Cancel = !cloingYearMonth_Cost(ymList, CheckState.Checked == e.NewValue);
        }

        /// <summary>The months a click on a list item closes or reopens, once the user confirms; else null.</summary>
        private List<string> getClosingMonths(CheckedListBoxControl list, ItemCheckingEventArgs e, Func<bool, string, string, List<string>> calc)
        {
            // Split() with no arguments splits on whitespace. The value "month year" gives exactly
            // two parts; any other count returns null, which leaves the item unchanged.
            string[] arrCode = list.Items[e.Index].Value.ToString().Split();
            if (2 != arrCode.Length) return null;
            bool isClose = CheckState.Checked == e.NewValue;
            // calc gets the close or reopen flag, the year, and the month padded back to two
            // digits, so the value "3 Y" passes "Y" and "03". It builds the month list before the
            // question is asked.
            List<string> ymList = calc(isClose, arrCode[1], arrCode[0].PadLeft(2, '0'));
            string message = LanguageManager.Instance.getLanguage(isClose ? "MSG_IS_CLOSE" : "MSG_IS_CANCEL_CLOSE", true);
            // A No answer returns null, so the caller keeps e.Cancel true and the check mark does
            // not move.
            return MessageBoxExResult.Yes == Ne_MessageBox.Instance.show(message, "Question", MessageBoxExButton.YesNo) ? ymList : null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The layout has three tabs, each with a year combo and a month list on the left. The
        /// general tab keeps its options in grpOption, and read-only rich text boxes hold the
        /// description text. CheckOnClick makes a single click raise ItemChecking, and that event
        /// is where the closings run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new XtraTabControl();
            this.tabClose = new XtraTabPage();
            this.tabFixed = new XtraTabPage();
            this.tabCost = new XtraTabPage();
            this.grpOption = new GroupControl();
            this.cb_Year = new ComboBoxEdit();
            this.cb_Year_Fixed = new ComboBoxEdit();
            this.cb_Year_Cost = new ComboBoxEdit();
            this.checkedListBoxControl_CloseMonth = new CheckedListBoxControl();
            this.checkedListBoxControl_Fixed = new CheckedListBoxControl();
            this.checkedListBoxControl_Cost = new CheckedListBoxControl();
            this.chk_CostofSale = new CheckEdit();
            this.chk_CostofSale_154_155 = new CheckEdit();
            this.chk_CostofSale_154_632 = new CheckEdit();
            this.chk_FixedAssert = new CheckEdit();
            this.chk_ProfitLoss = new CheckEdit();
            this.chk_FixedAssert_Close = new CheckEdit();
            this.chk_CostofSale_Close = new CheckEdit();
            this.chk_CostofSale_154_155_Close = new CheckEdit();
            this.chk_CostofSale_154_632_Close = new CheckEdit();
            this.radioGroup1 = new RadioGroup();
            this.rtxtDescription = new RichTextBox();
            this.richTextBox1 = new RichTextBox();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabPages.Add(this.tabClose);
            this.tabControl.TabPages.Add(this.tabFixed);
            this.tabControl.TabPages.Add(this.tabCost);
            // 
            // tabClose: the year, its months, the options of the general closing and the warnings
            // 
            this.tabClose.Name = "tabClose";
            this.tabClose.Controls.Add(this.cb_Year);
            this.tabClose.Controls.Add(this.checkedListBoxControl_CloseMonth);
            this.tabClose.Controls.Add(this.grpOption);
            this.tabClose.Controls.Add(this.rtxtDescription);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Location = new Point(12, 12);
            this.cb_Year.Size = new Size(200, 20);
            this.checkedListBoxControl_CloseMonth.Name = "checkedListBoxControl_CloseMonth";
            this.checkedListBoxControl_CloseMonth.Location = new Point(12, 42);
            this.checkedListBoxControl_CloseMonth.Size = new Size(200, 260);
            this.checkedListBoxControl_CloseMonth.CheckOnClick = true;
            this.grpOption.Name = "grpOption";
            this.grpOption.Location = new Point(230, 12);
            this.grpOption.Size = new Size(440, 200);
            this.grpOption.Controls.Add(this.chk_FixedAssert);
            this.grpOption.Controls.Add(this.chk_CostofSale);
            this.grpOption.Controls.Add(this.chk_CostofSale_154_155);
            this.grpOption.Controls.Add(this.chk_CostofSale_154_632);
            this.grpOption.Controls.Add(this.chk_ProfitLoss);
            this.grpOption.Controls.Add(this.radioGroup1);
            this.chk_FixedAssert.Name = "chk_FixedAssert";
            this.chk_FixedAssert.Location = new Point(10, 28);
            this.chk_FixedAssert.Size = new Size(420, 19);
            this.chk_CostofSale.Name = "chk_CostofSale";
            this.chk_CostofSale.Location = new Point(10, 52);
            this.chk_CostofSale.Size = new Size(420, 19);
            this.chk_CostofSale_154_155.Name = "chk_CostofSale_154_155";
            this.chk_CostofSale_154_155.Location = new Point(30, 76);
            this.chk_CostofSale_154_155.Size = new Size(400, 19);
            this.chk_CostofSale_154_632.Name = "chk_CostofSale_154_632";
            this.chk_CostofSale_154_632.Location = new Point(30, 100);
            this.chk_CostofSale_154_632.Size = new Size(400, 19);
            this.chk_ProfitLoss.Name = "chk_ProfitLoss";
            this.chk_ProfitLoss.Location = new Point(10, 124);
            this.chk_ProfitLoss.Size = new Size(420, 19);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Location = new Point(10, 150);
            this.radioGroup1.Size = new Size(420, 40);
            this.radioGroup1.Properties.Items.Add(new RadioGroupItem("0", "1"));
            this.radioGroup1.Properties.Items.Add(new RadioGroupItem("1", "2"));
            this.rtxtDescription.Name = "rtxtDescription";
            this.rtxtDescription.Location = new Point(230, 222);
            this.rtxtDescription.Size = new Size(440, 80);
            this.rtxtDescription.ReadOnly = true;
            // 
            // tabFixed: the year and its months of the fixed-asset depreciation closing, its option and warnings
            // 
            this.tabFixed.Name = "tabFixed";
            this.tabFixed.Controls.Add(this.cb_Year_Fixed);
            this.tabFixed.Controls.Add(this.checkedListBoxControl_Fixed);
            this.tabFixed.Controls.Add(this.chk_FixedAssert_Close);
            this.tabFixed.Controls.Add(this.richTextBox1);
            this.cb_Year_Fixed.Name = "cb_Year_Fixed";
            this.cb_Year_Fixed.Location = new Point(12, 12);
            this.cb_Year_Fixed.Size = new Size(200, 20);
            this.checkedListBoxControl_Fixed.Name = "checkedListBoxControl_Fixed";
            this.checkedListBoxControl_Fixed.Location = new Point(12, 42);
            this.checkedListBoxControl_Fixed.Size = new Size(200, 260);
            this.checkedListBoxControl_Fixed.CheckOnClick = true;
            this.chk_FixedAssert_Close.Name = "chk_FixedAssert_Close";
            this.chk_FixedAssert_Close.Location = new Point(230, 12);
            this.chk_FixedAssert_Close.Size = new Size(440, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Location = new Point(230, 42);
            this.richTextBox1.Size = new Size(440, 260);
            this.richTextBox1.ReadOnly = true;
            // 
            // tabCost: the year and its months of the cost closing and its options
            // 
            this.tabCost.Name = "tabCost";
            this.tabCost.Controls.Add(this.cb_Year_Cost);
            this.tabCost.Controls.Add(this.checkedListBoxControl_Cost);
            this.tabCost.Controls.Add(this.chk_CostofSale_Close);
            this.tabCost.Controls.Add(this.chk_CostofSale_154_155_Close);
            this.tabCost.Controls.Add(this.chk_CostofSale_154_632_Close);
            this.cb_Year_Cost.Name = "cb_Year_Cost";
            this.cb_Year_Cost.Location = new Point(12, 12);
            this.cb_Year_Cost.Size = new Size(200, 20);
            this.checkedListBoxControl_Cost.Name = "checkedListBoxControl_Cost";
            this.checkedListBoxControl_Cost.Location = new Point(12, 42);
            this.checkedListBoxControl_Cost.Size = new Size(200, 260);
            this.checkedListBoxControl_Cost.CheckOnClick = true;
            this.chk_CostofSale_Close.Name = "chk_CostofSale_Close";
            this.chk_CostofSale_Close.Location = new Point(230, 12);
            this.chk_CostofSale_Close.Size = new Size(440, 19);
            this.chk_CostofSale_154_155_Close.Name = "chk_CostofSale_154_155_Close";
            this.chk_CostofSale_154_155_Close.Location = new Point(250, 36);
            this.chk_CostofSale_154_155_Close.Size = new Size(420, 19);
            this.chk_CostofSale_154_632_Close.Name = "chk_CostofSale_154_632_Close";
            this.chk_CostofSale_154_632_Close.Location = new Point(250, 60);
            this.chk_CostofSale_154_632_Close.Size = new Size(420, 19);
            // 
            // frmYearMonthCloseInfo
            // 
            this.ClientSize = new Size(700, 360);
            this.Controls.Add(this.tabControl);
            this.KeyPreview = true;
            this.Name = "frmYearMonthCloseInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
