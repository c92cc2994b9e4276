/*
 * Shows the currency input rows returned by getCurrency_Input in a grid and lets the user insert,
 * modify and delete them from a nav bar or shortcut keys, writing each change through
 * setCurrency_Input with mode '1', '2' or '3'. Focusing a grid row copies its fields into the
 * editors and sets inputState to 입력상태.수정. The first Insert clears the editors and sets 입력상태.입력,
 * and a second Insert saves. A separate year/month panel writes a month-end date into company_info
 * and into Common.VarCURRENCY_YMD. The grid and lookups reload on activation only when the count
 * of logged setCurrency_Input calls has grown since the form was last deactivated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections;

using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;

using AccountManager;


namespace AccountManager
{
    public partial class frmCurrencyOpenning : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor that takes a find text. When true, Escape closes the form,
        /// Shown focuses the grid, and setGridData turns off ColumnAutoWidth and best-fits the
        /// columns.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Log count captured on Deactivate. Activated compares a fresh count with it, so another
        /// screen's save (for example 10 becoming 11) triggers a reload. It starts at 0, so the
        /// first activation reloads whenever any matching log row exists.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Drives the Insert/Modify/Save flow. initControl sets it to NONE, the first Insert sets
        /// 입력, and selectRow on a valid row sets 수정. insertData and updateData refuse to run unless
        /// it holds their matching value.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        /// <summary>
        /// Used for the embedded layout; init shows navBarGroup2 and leaves window mode off.
        /// </summary>
        public frmCurrencyOpenning()
        {
            InitializeComponent();

            init();
        }


        /// <summary>
        /// The argument becomes the grid's find-panel text, and the form switches to the windowed
        /// layout.
        /// </summary>
        public frmCurrencyOpenning(string BillReleaseCD)
        {
            InitializeComponent();

            init(BillReleaseCD);
        }

        #region init
        /// <summary>
        /// registEvent runs before initControl, so the editor and combo handlers are already
        /// attached when initControl fills the controls.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            this.ucGridNavBar.init(AccessMenuCode.CURRENCY_OPENNING);
            this.ucGridNavBar.setNavGroupVisible("navBarGroup1", false);
            this.ucGridNavBar.showGroup("navBarGroup2");

        }

        /// <summary>
        /// Unlike init(), this does not show navBarGroup2. The find text is applied before any data
        /// is bound, and setGridData re-applies view.FindFilterText after each rebind, so the
        /// search survives reloads.
        /// </summary>
        private void init(string BillReleaseCD)
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            this.ucGridNavBar.init(AccessMenuCode.CURRENCY_OPENNING);
            this.ucGridNavBar.setNavGroupVisible("navBarGroup1", false);

            this.grdView.ApplyFindFilter(BillReleaseCD);

            this.isWindowsMode = true;

            this.Size = new System.Drawing.Size(1024, 500);

        }

        /// <summary>
        /// Returns the editors to a blank state and reloads both lookups. It runs on startup, on
        /// the first Insert, and whenever selectRow gets an index outside the visible rows.
        /// </summary>
        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;

            this.grdView.OptionsMenu.EnableColumnMenu = false;

            // The find panel is opened once and its close button hidden, so it stays visible.
            // grdView_Layout depends on that to hook the Tab key.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }

            this.grdView.OptionsView.ShowAutoFilterRow = true;

            setAccountCode(this.cbAccountCode);
            setCurrencyCode(this.cbCurrencyCode);
            this.txtQuantity.Text = string.Empty;
            this.txtExchangeRate.Text = string.Empty;
            this.txtAvExchangeRate.Text = string.Empty;
            this.txtAmount.Text = string.Empty;

            //월마감년/월 세팅
            Point workpoint = this.cb_Year.Location;
            Point workpoint2 = this.cb_Month.Location;

            // For languages other than KOR, CHINA and JAPAN, the year and month combos swap
            // places. The X comparison makes the swap happen only while year is still left of
            // month, so repeated initControl calls do not swap them back.
            if ("KOR" != Utils.BaseSingleton<Config>.Instance.configData.languages &&
                "CHINA" != Utils.BaseSingleton<Config>.Instance.configData.languages &&
                "JAPAN" != Utils.BaseSingleton<Config>.Instance.configData.languages &&
                workpoint.X < workpoint2.X)
            {
                this.cb_Year.Location = workpoint2;
                this.cb_Month.Location = workpoint;
            }

            int thisYear = Common.VarToday.Year;

            //청산환율기 콤보박스에 년 저장
            this.cb_Year.Properties.Items.Clear();
            // Offers every year from 2014 through the current year inclusive; a current year of
            // 2024 gives eleven items.
            for (int i = 2014; i <= thisYear; i++)
            {
                this.cb_Year.Properties.Items.Add(i.ToString());
            }
            //청산환율기 콤보박스에 월 저장
            this.cb_Month.Properties.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                // Months are two-digit strings ("01".."12") so they match Substring(4, 2) of
                // Common.VarCURRENCY_YMD below.
                this.cb_Month.Properties.Items.Add(i.ToString().PadLeft(2, '0'));
            }

            // The default is the current year, overridden when a saved date exists. The Substring
            // calls expect the yyyyMMdd shape that btnModify_Click writes; for example "20231231"
            // selects "2023" and "12".
            this.cb_Year.SelectedItem = thisYear.ToString();

            if (string.Empty != Common.VarCURRENCY_YMD)
            {
                this.cb_Year.SelectedItem = Common.VarCURRENCY_YMD.Substring(0, 4);
                this.cb_Month.SelectedItem = Common.VarCURRENCY_YMD.Substring(4, 2);
            }

            // Runs last so the enable state computed from permissions is not overwritten by the
            // setup above.
            setEnableForC200();
        }

        /// <summary>
        /// Enables the year combo, month combo and modify button together. When decision is "48"
        /// they depend on Common.is133 &amp;&amp; Common.isHave133; otherwise they depend on
        /// Common.is200 &amp;&amp; Common.isHave200.
        /// </summary>
        private void setEnableForC200()
        {
            if (!Utils.BaseSingleton<GlobalData>.Instance.data.decision.Equals("48"))
            {
                this.cb_Month.Enabled = this.cb_Year.Enabled = this.btnModify.Enabled = (Common.is200 && Common.isHave200);
            }
            else
            {
                this.cb_Month.Enabled = this.cb_Year.Enabled = this.btnModify.Enabled = (Common.is133 && Common.isHave133);
            }
        }

        /// <summary>
        /// Acts as a toggle. initControl resets the state to NONE, so the assignment after it is
        /// what leaves the form in 입력 mode until the next Insert saves.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (this.inputState != AM_Enums.입력상태.입력)
            {
                this.initControl();
                this.inputState = AM_Enums.입력상태.입력;
            }
            else
            {
                saveData();
            }
        }

        /// <summary>
        /// Does nothing unless a row has been selected (state 수정); there is no separate edit-entry
        /// step.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (this.inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// A negative handle means no data row is focused, so there is nothing to delete.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (this.grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);

            try
            {

                if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG26"), "Question", Utils.MessageBoxExButton.YesNo)
                    == Utils.MessageBoxExResult.YES)
                {
                    // Only inputCD is filled; deleteData sends the remaining fields as whatever
                    // this value holds by default.
                    Currency_Input open = default(Currency_Input);
                    open.inputCD = this.grdView.GetFocusedRowCellValue("INPUT_CD").ToString();

                    // Reloads the grid only when deleteData reports success.
                    if (deleteData(open))
                    {
                        this.getData(this.gridControl);
                    }
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Prints the grid in the requested culture. A different culture is switched in temporarily
        /// and the data reloaded into the report's preview grid so captions and descriptions come
        /// in that language. The finally block switches back even if reporting throws.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = this.getDataTable();
            if (null == dt) return;

            // An empty result shows a message instead of opening an empty report.
            if (dt.Rows.Count == 0)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            bool isCurrCountry = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string beforeCulture = Utils.BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                if (!isCurrCountry)
                {
                    Common.SetCountry(cultureName);
                    this.getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                }
                else
                {
                    // With the current language, the on-screen grid is handed to the preview
                    // as-is, with no extra query.
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;
                }

                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.CurrencyLedgerLedger, System.DateTime.Now.ToShortDateString());
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!isCurrCountry)
                {
                    Common.SetCountry(beforeCulture);
                }
            }
        }

        /// <summary>
        /// Called once from each constructor; a second call would attach every handler twice and
        /// run each action twice per event.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmBillReleaseInfo_Shown);
            this.Activated += new EventHandler(frmBillReleaseInfo_Activated);
            this.Deactivate += new EventHandler(frmBillReleaseInfo_Deactivate);

            this.LocationChanged += new EventHandler(frmBillReleaseInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBillReleaseInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBillReleaseInfo_KeyDown);

            this.grdView.CustomColumnSort += new CustomColumnSortEventHandler(grdView_CustomColumnSort);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowClick += new RowClickEventHandler(grdView_RowClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);

            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            this.ucGridNavBar.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            this.ucGridNavBar.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            this.txtQuantity.EditValueChanged += new EventHandler(txtQuantity_EditValueChanged);
            this.txtAmount.EditValueChanged += new EventHandler(txtAmount_EditValueChanged);
            this.btnModify.Click += new EventHandler(btnModify_Click);
            this.cb_Year.SelectedIndexChanged += new EventHandler(cb_Year_SelectedIndexChanged);
        }

        /// <summary>
        /// Rebuilds the month list for the chosen year. 2014 offers only "12", and every other year
        /// offers "01".."12".
        /// </summary>
        private void cb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cb_Year.Text == "2014")
            {
                //2014년만 월을 바꾸지 못할뿐 나머진 1~12월 다 들어가게
                this.cb_Month.Properties.Items.Clear();
                this.cb_Month.Properties.Items.Add("12");
            }
            else
            {
                this.cb_Month.Properties.Items.Clear();
                for (int i = 1; i <= 12; i++)
                {
                    this.cb_Month.Properties.Items.Add(i.ToString().PadLeft(2, '0'));
                }
            }

            // Always selects the first item, so changing the year resets the month to "12" for
            // 2014 or "01" otherwise.
            this.cb_Month.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the chosen period's last day as yyyyMMdd into company_info.CURRENCY_YMD for the
        /// configured company. On failure it restores the combo texts captured before the attempt
        /// and shows the error.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string bfYear = this.cb_Year.SelectedText;
            string bfMonth = this.cb_Month.SelectedText;            

            string msg = string.Empty; //표시할 메시지

            try
            {
                Common.ShowWaitForm(this);

                // DaysInMonth yields the month-end day; for year 2024 and month "02" it returns
                // 29.
                int daycnt = System.DateTime.DaysInMonth(this.cb_Year.Text.ToInt32(), this.cb_Month.Text.ToInt32());

                // daycnt is always between 28 and 31, so appending it unpadded still gives eight
                // characters, e.g. "2024" + "02" + "29" = "20240229".
                string sCURRENCY_YMD = this.cb_Year.Text + this.cb_Month.Text.PadLeft(2, '0') + daycnt;
                string companyCD = Utils.BaseSingleton<Config>.Instance.configData.companyCD;

                //쿼리 작성
                string procedure = "update company_info set CURRENCY_YMD = " + sCURRENCY_YMD + " WHERE COMPANY_CD = " + companyCD;

                Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);

                msg = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveComplete");

                // Mirrors the saved value in memory so initControl preselects this year and month
                // the next time it runs.
                Common.VarCURRENCY_YMD = this.cb_Year.Text + this.cb_Month.Text.PadLeft(2, '0') + daycnt;

                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, "info", Utils.MessageBoxExButton.OK);
            }
            catch (Exception ex)
            {
                this.cb_Year.SelectedText = bfYear;
                this.cb_Month.SelectedText = bfMonth;

                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                return;
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Derives the exchange rate as amount / quantity rounded to a whole number. Math.Round(x,
        /// 0) rounds halves to even, so 1234500 / 1000 = 1234.5 gives 1234. A zero or empty
        /// quantity returns early and leaves the rate box unchanged.
        /// </summary>
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            double quantity = this.txtQuantity.Text.Trim().ToDouble();
            double amount = this.txtAmount.Text.Trim().ToDouble();

            if (quantity == 0d) return;

            double exRate = Math.Round(amount / quantity, 0);

            this.txtExchangeRate.Text = exRate.ToString();
        }

        /// <summary>
        /// Same calculation as the amount handler, so editing either box recomputes the rate from
        /// the current values of both.
        /// </summary>
        private void txtQuantity_EditValueChanged(object sender, EventArgs e)
        {
            double quantity = this.txtQuantity.Text.Trim().ToDouble();
            double amount = this.txtAmount.Text.Trim().ToDouble();

            if (quantity == 0d) return;

            double exRate = Math.Round(amount / quantity, 0);

            this.txtExchangeRate.Text = exRate.ToString();
        }

        #region language 관련
        /// <summary>
        /// Retitles the form and relabels the editors from the language table for the current
        /// language.
        /// </summary>
        private void setLanguageforControls()
        {
            //폼 타이틀
            string value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(string.Concat(this.Tag));
            // Keeps the title up to and including ']' plus one more character, then appends the
            // translated Tag. "[C201] Old" has pos 5, keeps "[C201] " and appends the new name.
            // Without a ']', pos is -1 and only the first character is kept.
            int pos = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, pos + 2) + value;

            this.ucGridNavBar.changeLanguage(this.grdView, "");

            // The lookups are reloaded because their queries choose the description column by
            // language.
            setAccountCode(this.cbAccountCode);
            setCurrencyCode(this.cbCurrencyCode);

            this.gcOpenningItem.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer");

            this.lbAccountCode.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD");
            this.lbCurrencyCode.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY_CD");
            this.lbQuantity.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
            this.lbExchangeRate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_RATE");
            this.lbAmount.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblAMOUNT");
            this.lbAvgExchangeRate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVR_FC_RATE");
            this.gcMonthClose.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblYEAR") + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSCurrencyOpenning");
            this.btnModify.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnedit");
            
        }

        /// <summary>
        /// Sets each grid column's caption from the language table, keyed by field name except for
        /// the exchange-rate columns.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid) return;
            if (null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;

            foreach (GridColumn column in view.Columns)
            {
                // AV_EXCHANGE_RATE is tested first because that name also contains EXCHANGE_RATE;
                // in the other order it would get the EX_RATE caption.
                if (column.FieldName.IndexOf("AV_EXCHANGE_RATE") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVR_FC_RATE");
                else if (column.FieldName.IndexOf("EXCHANGE_RATE") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE");
                else
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName);
            }
        }

        /// <summary>
        /// Runs only while visible. getData passes the language to the procedure and recaptions the
        /// columns, then the controls are relabeled.
        /// </summary>
        public void changeLanguage()
        {
            if (true == this.Visible)
            {
                this.getData(gridControl);

                this.setLanguageforControls();
            }
        }
        #endregion language 관련

        /// <summary>
        /// Returns null before any data is bound. The cast relies on setGridData always binding a
        /// DataView.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != this.gridControl.DataSource)
            {
                dt = ((DataView)this.gridControl.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// DevEx 스타일에 맞도록 폼을 그린다.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// The first data load happens here rather than in the constructor.
        /// </summary>
        private void frmBillReleaseInfo_Shown(object sender, EventArgs e)
        {
            this.getData(gridControl);
            this.setLanguageforControls();

            if (this.isWindowsMode)
                this.gridControl.Focus();
        }

        /// <summary>
        /// IsInitializing skips the check while the form is still being built. The lookups and grid
        /// reload only when new setCurrency_Input log entries appeared while the form was inactive.
        /// </summary>
        private void frmBillReleaseInfo_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int maxCount = getLogDataInputMax();
                if (maxCount > this.iInputDataMax)
                {
                    setAccountCode(this.cbAccountCode);
                    setCurrencyCode(this.cbCurrencyCode);

                    this.getData(this.gridControl);
                }

                // The nav bar's visibility info is refreshed on every activation, whether or not
                // data reloaded.
                this.ucGridNavBar.getVisibleInfo();
            }
        }

        /// <summary>
        /// Records the baseline that the next Activated compares against.
        /// </summary>
        private void frmBillReleaseInfo_Deactivate(object sender, EventArgs e)
        {
            this.iInputDataMax = this.getLogDataInputMax();
        }

        private void frmBillReleaseInfo_LocationChanged(object sender, EventArgs e)
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// closed시 토틀립 정리
        /// </summary>
        public void frmBillReleaseInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Enter, Down, Ctrl+G and Ctrl+H are matched but do nothing. Escape closes only in window
        /// mode, while Ctrl+Q always closes.
        /// </summary>
        private void frmBillReleaseInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    break;

                case Keys.Escape:

                    if (this.isWindowsMode)
                    {
                        this.Close();
                    }

                    break;

                case Keys.Down:
                    break;

                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;

                case Keys.Delete:
                    // Delete acts only while the grid itself has focus, so the key still edits
                    // text inside the editors.
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;

                //nav 열고 닫기
                case Keys.F3:
                    this.ucGridNavBar.changeNavPaneState();
                    break;

                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;

                case Keys.Control | Keys.P:
                    this.ucGridNavBar.showGroup("navBarGroup3");
                    break;

                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;

                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;

                case Keys.Control | Keys.G:
                    break;

                case Keys.Control | Keys.H:
                    break;
            }
        }

        /// <summary>
        /// 숫자/문자 혼합 컬럼 정렬
        /// </summary>
        private void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Orders numbers before text and compares numbers by value. Two numeric values compare
            // as doubles, so "9" sorts before "10", unlike a string comparison. A non-numeric
            // first value against a numeric second gives 1. Two non-numeric values compare as
            // strings. The remaining case, numeric first and non-numeric second, keeps the initial
            // -1.
            int result = -1;
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                Double d1 = e.Value1.ToString().ToDouble();
                Double d2 = e.Value2.ToString().ToDouble();
                if (d1 == d2) result = 0;
                result = Comparer.Default.Compare(d1, d2);
            }
            else
            {
                if (!Common.IsNumberic(e.Value1))
                {
                    if (Common.IsNumberic(e.Value2))
                    {
                        result = 1;
                    }
                    else
                    {
                        String s1 = e.Value1.ToString();
                        String s2 = e.Value2.ToString();
                        if (s1 == s2) result = 0;
                        result = Comparer.Default.Compare(s1, s2);
                    }
                }
            }
            // Handled = true makes the grid use this result instead of its default ordering.
            e.Result = result;
            e.Handled = true;
        }

        /// <summary>
        /// grid focus 변경시
        /// 리스트 선택 
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle (no rows, or a non-data row) sends selectRow to initControl,
            // clearing the editors.
            this.selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// grid row 클릭
        /// 리스트 선택 
        /// </summary>
        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            // With a single row, clicking it does not move focus, so FocusedRowChanged does not
            // fire; this loads the row instead, but only while no insert or edit is in progress.
            if (this.grdView.RowCount == 1 &&
                AM_Enums.입력상태.NONE == this.inputState)
            {
                this.selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// filter 그리드 변경시
        /// 리스트 초기화 
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Handle 0 is the first row left after filtering; if the filter leaves no rows,
            // selectRow clears the editors.
            this.selectRow(0);
        }

        /// <summary>
        /// column width 변경시
        /// 저장
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Stores every column's width in column order under this menu code and view name.
            // setGridControlAttribute reads them back by AbsoluteIndex.
            int[] widthArray = new int[this.grdView.Columns.Count];

            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn column = this.grdView.Columns[i];
                widthArray[i] = column.Width;
            }

            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CURRENCY_OPENNING, this.grdView.Name, widthArray);
        }

        /// <summary>
        /// find panel 검색창에 Tab 키 처리 연결
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // Layout fires repeatedly. The find panel's third layout item is taken as its search
            // box, and removing the handler before adding it keeps exactly one Tab handler
            // attached.
            if (this.grdView.IsFindPanelVisible)
            {
                FindControl fc = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                LayoutControl lc = fc.Controls[0] as LayoutControl;
                MRUEdit mru = ((lc.Items[2] as LayoutControlItem).Control) as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// On Tab, a Down key is sent to the search box. BeginInvoke queues it until the current
        /// key processing has finished.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                ((MRUEdit)sender).BeginInvoke(new MethodInvoker(delegate
                {
                    KeyEventArgs e2 = new KeyEventArgs(Keys.Down);
                    e2.Handled = true;
                    ((MRUEdit)sender).SendKey(e2);
                }));
            }
        }

        /// <summary>
        /// grid data Load
        /// </summary>
        private void getData(GridControl grid)
        {
            // Loads the rows for the current language and binds them to the given grid, which is
            // either the on-screen grid or the report preview grid.
            Common.ShowWaitForm(this);

            try
            {
                //c_201 : 청산 입력 조회
                string procedure = "CALL getCurrency_Input('1', '', '', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '', '', '0');";

                // Only the first table of the result is used; a null or empty DataSet leaves the
                // grid's current data in place.
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);

                if (null != ds && 0 < ds.Tables.Count)
                {
                    //grid에 datasourc 지정
                    DataView dv = ds.Tables[0].DefaultView;

                    this.setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied in finally, so columns are relabeled even when the load
                // failed.
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// grid 컬럼 속성 set
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Rebinds the grid and keeps the user's focus and auto-filter values across the
            // reload. PopulateColumns recreates the columns, so the filter values saved beforehand
            // are written back into the auto-filter row by field name at the end.
            if (null == dv) return;
            if (null == grid) return;
            if (null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;

            int oldFocusedRowHandle = view.FocusedRowHandle;

            ViewColumnFilterInfo[] filterArray = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = view.ActiveFilter[i];
                filterArray[i] = filter;
            }

            if (bDataProcess) setDataProcess(dv);

            // The DataView itself carries no filter; all filtering is done by the grid's find
            // panel and auto-filter row.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            view.PopulateColumns();
            // Re-applies the find text after rebinding, including text set by the windowed
            // constructor.
            view.ApplyFindFilter(view.FindFilterText);
            view.OptionsView.ColumnAutoWidth = !this.isWindowsMode;
            if (this.isWindowsMode) view.BestFitColumns();

            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);

            // The old handle is restored only if the reloaded data still has that many rows. If
            // the handle did not change, FocusedRowChanged will not fire, so selectRow is called
            // directly to refresh the editors from the new data. Focus at 3 with five reloaded
            // rows is restored; with two rows it is not.
            if (oldFocusedRowHandle >= 0 &&
                view.RowCount > oldFocusedRowHandle)
            {
                if (view.FocusedRowHandle != oldFocusedRowHandle)
                    view.FocusedRowHandle = oldFocusedRowHandle;
                else
                    this.selectRow(view.FocusedRowHandle);
            }

            // Filters whose field no longer exists after reload are skipped.
            for (int i = 0; i < filterArray.Length; i++)
            {
                ViewColumnFilterInfo filter = filterArray[i];
                GridColumn col = view.Columns[filter.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {

        }


        /// <summary>
        /// grid column attribute 세팅
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid) return;
            if (null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;

            // These four columns are kept in the data but hidden. INPUT_CD is still read by delete
            // and update, and the result set must contain all four names.
            view.Columns["INPUT_CD"].Visible = false;
            view.Columns["INPUT_YMD"].Visible = false;
            view.Columns["SUMMARY"].Visible = false;
            view.Columns["BANK_EXCHANGE_RATE"].Visible = false;
            

            // Saved widths are applied only where the array has an entry for the column's absolute
            // index, so a shorter saved array leaves later columns at their default width.
            int[] columnArray = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CURRENCY_OPENNING, view.Name);
            foreach (GridColumn column in view.Columns)
            {
                if (null != columnArray &&
                        columnArray.Length > column.AbsoluteIndex &&
                        0 <= column.AbsoluteIndex)
                {
                    int width = columnArray[column.AbsoluteIndex];
                    column.Width = width;
                }

                // Every cell is read-only; editing happens only through the editors above the
                // grid.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;

                string format = string.Empty;

                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                // 컬럼 헤드 가운데 정렬
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // Numeric columns are right-aligned. QUANTITY shows two decimals, and the rate and
                // amount columns show none.
                if (column.FieldName.IndexOf("EXCHANGE_RATE") > -1 ||
                            column.FieldName.IndexOf("AV_EXCHANGE_RATE") > -1 ||
                            column.FieldName.IndexOf("QUANTITY") > -1 ||
                            column.FieldName.IndexOf("AMOUNT_CC") > -1)
                {
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    if (column.FieldName.IndexOf("QUANTITY") > -1)
                        format = "N2";
                    else
                        format = @"N0";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = format;
                }
                // This check runs after the previous one and overrides its format for any field
                // containing "FC", using Common.NUMBER_DIGIT decimals; a value of 3 gives "N3".
                // Alignment is left as set above.
                if (column.FieldName.IndexOf("FC") > -1)
                {
                    format = "N" + Common.NUMBER_DIGIT;

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = format;
                }
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }


        /// <summary>
        /// 그리드 목록에서 index에 해당하는 row 선택시
        /// 해당 데이타 세팅
        /// </summary>
        /// <param name="index"></param>
        private void selectRow(int index)
        {
            // Loads the row into the editors and switches to 수정. Setting txtQuantity and txtAmount
            // fires their change handlers when the text differs. Because txtAmount is assigned
            // after txtExchangeRate, the rate box ends up showing the rounded AMOUNT_CC / QUANTITY
            // whenever quantity is non-zero.
            if (index >= 0 && index < this.grdView.RowCount)
            {
                DataRowView drView = (DataRowView)this.grdView.GetRow(index);

                this.cbAccountCode.EditValue = drView["ACC_CD"].ToString();
                this.cbCurrencyCode.EditValue = drView["CURRENCY_CD"].ToString();
                this.txtQuantity.Text = drView["QUANTITY"].ToString();
                this.txtExchangeRate.Text = drView["EXCHANGE_RATE"].ToString();
                this.txtAmount.Text = drView["AMOUNT_CC"].ToString();
                this.txtAvExchangeRate.Text = drView["AV_EXCHANGE_RATE"].ToString();
                this.inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                // An out-of-range index resets the editors and returns the state to NONE.
                this.initControl();
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        private bool deleteData(Currency_Input info)
        {
            // An empty inputCD means no row was identified, so nothing is sent.
            if (string.Empty == info.inputCD)
            {
                return false;
            }

            Common.ShowWaitForm(this);

            try
            {
                // Mode '3' with the row's inputCD. Replace(',', '.') turns a comma decimal
                // separator into a dot for the SQL literal, so 1,5 becomes 1.5. The timestamp and
                // configured user ID are appended as the last arguments.
                string procedure = @"CALL setCurrency_Input('3','" + info.inputCD
                                                                    + "', '" + info.accCD
                                                                    + "', '" + info.currencyCD
                                                                    + "', " + info.quantity.ToString().Replace(',', '.')
                                                                    + ", " + info.exchangeRate
                                                                    + ", " + info.amountCC
                                                                    + ", " + info.bankExchangeRate
                                                                    + ", " + info.avExchangeRate
                                                                    + ", '" + info.summary
                                                                    + "', '" + 0
                                                                    + "', '" + info.stateCD
                                                                    + "', '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                                                    + "', '" + Utils.BaseSingleton<Config>.Instance.configData.userID + "');";

                if (string.Empty != procedure)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {

                Common.CloseWaitForm();
            }
            return true;
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void saveData()
        {
            // Builds a Currency_Input from the editors, then inserts or updates according to
            // inputState. After a successful save it reloads the grid and focuses the affected
            // row.
            DataTable dt = this.getDataTable();
            if (null == dt)
            {
                return;
            }

            bool bSuccess = false;

            DataTable dt2 = ((DataView)this.gridControl.DataSource).Table;

            Currency_Input openning = default(Currency_Input);
            openning.accCD = this.cbAccountCode.EditValue.ToString();
            openning.currencyCD = this.cbCurrencyCode.EditValue.ToString();
            openning.quantity = this.txtQuantity.Text.Trim().ToDouble();
            openning.exchangeRate = this.txtExchangeRate.Text.Trim().ToDouble();
            openning.amountCC = this.txtAmount.Text.Trim().ToDouble();
            openning.avExchangeRate = this.txtAvExchangeRate.Text.Trim().ToDouble();

            int rowIndex = -1;
            if (AM_Enums.입력상태.입력 == this.inputState)
            {
                // For an insert, the target handle is the current row count, one past the old last
                // row; with seven rows it is 7, the eighth row after reload.
                rowIndex = dt.Rows.Count;

                bSuccess = this.insertData(openning);
            }
            else if (AM_Enums.입력상태.수정 == this.inputState)
            {
                // Modify needs a focused data row to supply INPUT_CD.
                if (this.grdView.FocusedRowHandle < 0) return;

                rowIndex = this.grdView.FocusedRowHandle;

                openning.inputCD = this.grdView.GetFocusedRowCellValue("INPUT_CD").ToString();

                bSuccess = this.updateData(openning);
            }

            
            if (bSuccess)
            {
                this.getData(this.gridControl);

                // Selecting directly when the handle is unchanged refreshes the editors, because
                // setting the same FocusedRowHandle would not raise FocusedRowChanged.
                if (this.grdView.FocusedRowHandle == rowIndex)
                    this.selectRow(rowIndex);
                else
                    this.grdView.FocusedRowHandle = rowIndex;
            }
        }

        /// <summary>
        /// insert
        /// </summary>
        private bool insertData(Currency_Input info)
        {
            // Insert runs only in 입력 state. Mode '1' takes a new code from Common.GetMAXCode for
            // 231, and every numeric field gets the comma-to-dot conversion.
            if (AM_Enums.입력상태.입력 != this.inputState)
            {
                return false;
            }

            Common.ShowWaitForm(this);

            try
            {
                if (this.checkData(info))
                {
                    string procedure = @"CALL setCurrency_Input('1','" + Common.GetMAXCode(231.ToString()).ToString()
                                                                        + "', '" + info.accCD
                                                                        + "', '" + info.currencyCD
                                                                        + "', " + info.quantity.ToString().Replace(',', '.')
                                                                        + ", " + info.exchangeRate.ToString().Replace(',', '.')
                                                                        + ", " + info.amountCC.ToString().Replace(',', '.')
                                                                        + ", " + info.bankExchangeRate.ToString().Replace(',', '.')
                                                                        + ", " + info.avExchangeRate.ToString().Replace(',', '.')
                                                                        + ", '" + info.summary
                                                                        + "', '" + 0
                                                                        + "', '" + info.stateCD
                                                                        + "', '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                                                        + "', '" + Utils.BaseSingleton<Config>.Instance.configData.userID + "');";   
                    if (string.Empty != procedure)
                    {
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);
                    }
                    // Reports success once the call returns without an exception; an exception
                    // shows its message and falls through to false.
                    return true;
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {

                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// update
        /// </summary>
        private bool updateData(Currency_Input info)
        {
            // Update runs only in 수정 state and sends mode '2' with the existing inputCD, so the
            // row is changed in place.
            if (AM_Enums.입력상태.수정 != this.inputState)
            {
                return false;
            }

            Common.ShowWaitForm(this);

            try
            {
                if (this.checkData(info))
                {
                    string procedure = @"CALL setCurrency_Input('2','" + info.inputCD
                                                                        + "', '" + info.accCD
                                                                        + "', '" + info.currencyCD
                                                                        + "', " + info.quantity.ToString().Replace(',', '.')
                                                                        + ", " + info.exchangeRate.ToString().Replace(',', '.')
                                                                        + ", " + info.amountCC.ToString().Replace(',', '.')
                                                                        + ", " + info.bankExchangeRate.ToString().Replace(',', '.')
                                                                        + ", " + info.avExchangeRate.ToString().Replace(',', '.')
                                                                        + ", '" + info.summary
                                                                        + "', '" + 0
                                                                        + "', '" + info.stateCD
                                                                        + "', '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                                                        + "', '" + Utils.BaseSingleton<Config>.Instance.configData.userID + "');";

                    if (string.Empty != procedure)
                    {
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// 입력 check
        /// </summary>
        private bool checkData(Currency_Input info)
        {
            // Requires a bound grid table and a non-empty inputCD; either one missing makes insert
            // and update return false without calling the database.
            DataTable dt = this.getDataTable();
            if (null == dt) return false;

            if (string.Empty == info.inputCD) return false;

            return true;
        }

        /// <summary>
        /// 데이터 입력이 있은 횟수
        /// </summary>
        private int getLogDataInputMax()
        {
            // Counts log_data_input rows whose BODY mentions setCurrency_Input. The count serves
            // as a change counter for Activated/Deactivate and is 0 when the query returns no
            // rows.
            int maxCount = 0;

            string procedure = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setCurrency_Input%'";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(procedure);

            if (null != ds && 0 < ds.Tables.Count &&
                0 < ds.Tables[0].Rows.Count)
            {
                maxCount = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
            }

            return maxCount;
        }

        /// <summary>
        /// 통화 데이터
        /// </summary>
        private void setCurrencyCode(LookUpEdit lookupEdit)
        {
            // The description column is chosen by language, so "KOR" reads DESC_KOR.
            string procedure = "SELECT FIELD_VALUE AS VALUE, DESC_" + Utils.BaseSingleton<Config>.Instance.configData.languages + " AS NAME "
                                + " FROM codedesc_info WHERE TABLE_NM = 'currency_info' AND FIELD_NM='CURRENCY_CD'";

            DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(procedure);
            if (null == dt) return;

            // The old position is remembered and reapplied after rebinding; with no prior
            // selection (-1) the first item is chosen.
            int selected_index = lookupEdit.ItemIndex;
            if (selected_index < 0) selected_index = 0;

            lookupEdit.DataBindings.Clear();

            lookupEdit.Properties.DataSource = dt.DefaultView;

            lookupEdit.Properties.ForceInitialize();
            lookupEdit.Properties.PopulateColumns();
            lookupEdit.Properties.DisplayMember = "NAME";
            lookupEdit.Properties.ValueMember = "VALUE";

            lookupEdit.Properties.ShowHeader = false;
            lookupEdit.Properties.NullText = string.Empty;
            // Hides the VALUE column so the popup shows only names.
            lookupEdit.Properties.Columns[0].Visible = false;

            lookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            lookupEdit.ItemIndex = selected_index;
        }

        private void setAccountCode(LookUpEdit lookupEdit)
        {
            // Lists input-enabled, non-deleted accounts of the current decision whose code starts
            // with 1122, ordered by code, with the name column chosen by language.
            string procedure = string.Format(@"SELECT ACC_CD AS VALUE, ACCTITLE_NM_{0} AS NAME FROM acclist_info WHERE DECISION = '{1}' AND ACC_CD like '1122%' AND ISABLEINPUT = '1' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY ACC_CD"
                , Utils.BaseSingleton<Config>.Instance.configData.languages, Utils.BaseSingleton<GlobalData>.Instance.data.decision);



            DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(procedure);
            if (null == dt) return;

            // The restored selection is by position, so if the reloaded list differs, the same
            // index can point at a different account.
            int selected_index = lookupEdit.ItemIndex;
            if (selected_index < 0) selected_index = 0;

            lookupEdit.DataBindings.Clear();

            lookupEdit.Properties.DataSource = dt.DefaultView;

            lookupEdit.Properties.ForceInitialize();
            lookupEdit.Properties.PopulateColumns();
            lookupEdit.Properties.DisplayMember = "NAME";
            lookupEdit.Properties.ValueMember = "VALUE";

            lookupEdit.Properties.ShowHeader = false;
            lookupEdit.Properties.NullText = string.Empty;

            lookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            lookupEdit.ItemIndex = selected_index;
        }
        #endregion
    }
}
