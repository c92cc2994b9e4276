// Constructor and set-up of frmCarryForwardInfo (menu TSAccountCarry, the opening balances): the members its
// other pieces call, the event wiring its designer leaves out, and the handlers of its buttons.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using ValvaVio;

namespace AccountManager
{
    public partial class frmCarryForwardInfo
    {
        private bool isWindowsMode = false;
        private int MinWidthOfLeftScreen = 0;

        public frmCarryForwardInfo()
        {
            // init reads and wires the designer-created controls, so it has to run after
            // InitializeComponent.
            InitializeComponent();
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.CARRY_FORWARD_INFO);
            // Hides one group of the shared navigation bar and shows another; the group names must
            // match those defined in ucGridNavBar.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.showGroup("navBarGroup3");

            // 계기초 년월 (the month the books are carried forward from)
            for (int year = Common.VarToday.Year - 10; year <= Common.VarToday.Year + 1; year++)
                cb_Year.Properties.Items.Add(year.ToString());
            // The year list runs from ten years before today to one year after, twelve entries in
            // all. A carry-forward year outside that range is set as EditValue without being in
            // the list.
            for (int month = 1; month <= 12; month++)
                cb_Month.Properties.Items.Add(month.ToString().PadLeft(2, '0'));
            // Assumes the carry-forward date is a yyyyMMdd string: characters 0–3 give the year
            // and 4–5 give the two-digit month.
            cb_Year.EditValue = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
            cb_Month.EditValue = Common.VarCARRYFORWARD_YMD.Substring(4, 2);
        }

        private void registEvent()
        {
            // Loading and captioning wait for Shown, not the constructor, so the grid is filled
            // only once the form appears.
            this.Shown += new EventHandler(frmCarryForwardInfo_Shown);

            grdView.FocusedRowChanged += grdView_FocusedRowChanged;
            grdView.ColumnWidthChanged += grdView_ColumnWidthChanged;
            grdView.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
            grdView.RowStyle += grdView_RowStyle;
            grdView.Layout += grdView_Layout;
            gridView1.ColumnWidthChanged += gridView1_ColumnWidthChanged;
            gridView1.CustomSummaryCalculate += gridView1_CustomSummaryCalculate;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.Layout += gridView1_Layout;

            // One handler serves all six currency boxes, so it has to tell them apart by sender.
            foreach (DevExpress.XtraEditors.CheckEdit chk in new[] { chk_USD, chk_KRW, chk_EUR, chk_HKD, chk_JPY, chk_SGD })
                chk.CheckedChanged += chk_CheckedChanged;

            button_Save.Click += delegate { saveData(); };
            // Reset reloads only the main grid; the second grid keeps whatever it shows.
            btn_ResetMain.Click += delegate { getData(gridControl); };
            Btn_Modify.Click += delegate { setCarryForwardMonth(); };

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        private void initControl()
        {
            // The second grid starts empty and Save starts disabled, so nothing can be saved
            // before data is loaded.
            gridControl1.DataSource = null;
            button_Save.Enabled = false;
        }

        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_9");
            ucGridNavBar1.changeLanguage(grdView);
            grpSummary.Text = grp_CashCurrency.Text = LanguageManager.Instance.getLanguage("lblCurrency");
            labelControl1.Text = labelControl3.Text = LanguageManager.Instance.getLanguage("DEBIT");
            labelControl2.Text = labelControl4.Text = LanguageManager.Instance.getLanguage("CREDIT");
            gc_Main.Text = LanguageManager.Instance.getLanguage("ACC_CD");
            gc_Sub.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_9");
            gcMonthClose.Text = LanguageManager.Instance.getLanguage("lblYEAR") + " / " + LanguageManager.Instance.getLanguage("lblMONTH");
            button_Save.Text = Btn_Modify.Text = LanguageManager.Instance.getLanguage("btnSave");
            foreach (DevExpress.XtraEditors.CheckEdit chk in new[] { chk_USD, chk_KRW, chk_EUR, chk_HKD, chk_JPY, chk_SGD })
                chk.Text = chk.Name.Substring(4);
        }

        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            foreach (GridColumn col in ((GridView)grid.DefaultView).Columns)
            {
                // IndexOf(...) == 0 is a prefix test: every column whose field name starts with
                // ACCTITLE_NM gets the one ACCTITLE_NM caption, whatever follows the prefix.
                if (col.FieldName.IndexOf("ACCTITLE_NM") == 0) col.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
            }
        }

        public void changeLanguage()
        {
            // A hidden form skips both the reload and the recaption; it picks them up from its
            // Shown handler when it is displayed.
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        private DataTable getDataTable()
        {
            // The main grid is always bound to a DataView, so the view's table is returned. Before
            // the first load there is no source, and null is returned.
            return null == gridControl.DataSource ? null : ((DataView)gridControl.DataSource).Table;
        }

        private void frmCarryForwardInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
        }

        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // Printing in a language other than the configured one switches the application's
            // country for the length of the print, and the finally block switches it back.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            string orgCultureName = Config.Instance.configData.languages;
            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    // Reloads the preview grid while the other language is active, so its captions
                    // are in that language.
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    // In the same language, the preview uses the live grid as it stands, with no
                    // reload.
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }
                ReportManager.Instance.SetReportDataManagement(ReportCode.AccountSpecificCarryForwardExcel_frmAccountSpecificCarryForwardExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the configured language even when the report call throws.
                if (!isSameCulture) Common.SetCountry(orgCultureName);
            }
        }

        /// <summary>
        /// 계기초 년월 저장: the books are carried forward from the end of the chosen month. The closings and the
        /// closing vouchers of the months between the former and the new carry-forward month are cleared.
        /// </summary>
        private void setCarryForwardMonth()
        {
            string ym = string.Concat(cb_Year.EditValue) + string.Concat(cb_Month.EditValue);
            // An empty year or month gives a string shorter than six characters, and the method
            // stops before asking anything.
            if (ym.Length != 6) return;
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Question_Save", true), "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes) return;

            string oldYM = Common.VarCARRYFORWARD_YMD.Substring(0, 6);
            // getMonths always gets the earlier month first, so moving the carry-forward month
            // back or forward covers the same span.
            List<string> months = string.CompareOrdinal(oldYM, ym) < 0 ? getMonths(oldYM, ym) : getMonths(ym, oldYM);
            // Closings are cleared before the new date is saved. An error here throws before the
            // carry-forward date changes.
            foreach (string month in months) setClosingData(month);

            // The stored date is the last day of the chosen month: a February in a leap year gives
            // day 29.
            string carryForwardYMD = ym + DateTime.DaysInMonth(ym.Substring(0, 4).ToInt32(), ym.Substring(4, 2).ToInt32());
            Net_Procedur.Instance.execute(Net_Procedur.Instance.getSQLQuery("setCarryForward_YMD", Config.Instance.configData.companyCD, carryForwardYMD), Net_DB.Net_DB_Manager);
            // The in-memory value is updated only after the database call, so later forms and the
            // next change read the new month.
            Common.VarCARRYFORWARD_YMD = carryForwardYMD;
        }
    }
}
