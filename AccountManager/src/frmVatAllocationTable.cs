/*
 * Shows the VAT allocation table for the period picked in ucDate11 and lets the user enter only
 * its common input VAT. getData asks getDataSimple2 for a five-row table built from the period's
 * purchase and sales VAT lines plus the saved common VAT. It then binds that table's DefaultView
 * to the grid, and every later read goes back to the same DataTable through getDataTable. A cell
 * edit re-runs setAllocation on the bound table, so row [5] follows row [2] at once. Saving stores
 * row [2] under the period's yyyyMM range and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio;
using Utils;

/// <summary>
/// 부가세 안분계산표
/// </summary>
namespace AccountManager
{
    /// <summary>
    /// The VAT allocation table of a period: [1] the input VAT of the period, [2] the part of it on
    /// purchases used for both taxable and other sales (entered and saved per period), [3] the sales
    /// and [4] the taxable sales of the period, [5] the deductible input VAT = [1] - ([2] - [2] x
    /// [4]/[3], the ratio rounded to two places). frmVatStatement takes [5] (the fifth row) for line [25].
    /// </summary>
    public partial class frmVatAllocationTable : DevExpress.XtraEditors.XtraForm
    {
        #region 생성자, 초기화
        public frmVatAllocationTable()
        {
            InitializeComponent();
            // init runs after InitializeComponent because it sets fonts, events and the date and
            // navigation controls, which must already exist.
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            registEvent(); //이벤트등록

            ucDate11.init();
            // The navigation bar is set up with this screen's menu code, and its two groups are
            // then hidden.
            ucGridNavBar1.init(AccessMenuCode.VAT_ALLOCATION_TABLE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        private void registEvent()
        {
            // Data is first loaded on Shown rather than in the constructor, so getData and its
            // wait form run once the form is on screen.
            this.Shown += new EventHandler(frmVatAllocationTable_Shown);
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.simpleButton_Save.Click += new EventHandler(simpleButton_Save_Click);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.CellValueChanged += new CellValueChangedEventHandler(grdView_CellValueChanged);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        #endregion 생성자, 초기화

        #region 이벤트
        private void frmVatAllocationTable_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            // Captions are set after getData because ucGridNavBar1.changeLanguage is given
            // grdView, whose columns getData has just rebuilt.
            setLanguageforControls();
        }

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }

        /// <summary>
        /// 저장: the common input VAT [2] of the period.
        /// </summary>
        public void simpleButton_Save_Click(object sender, EventArgs e)
        {
            DataTable table = getDataTable();
            // Without a bound table there is no row [2] to save, so nothing is written.
            if (null == table) return;
            DateTime startYear = (DateTime)ucDate11.getResult()[0];
            DateTime endYear = (DateTime)ucDate11.getResult()[1];
            // Row index 1 is [2]. Its amount is stored under the start and end yyyyMM, the same
            // keys getDataSimple2 reads back through getVatAllocation_info.
            Net_Procedur.Instance.execute(Net_Procedur.Instance.getSQLQuery("setVatAllocation_info",
                startYear.ToString("yyyyMM"), endYear.ToString("yyyyMM"), StringEx.ToDouble(table.Rows[1]["AMOUNT"].ToString())));

            // Reloading rebuilds the whole table, so [5] is recomputed from the stored value and
            // the current VAT lines.
            getData(gridControl);
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish"), "Info", MessageBoxExButton.Ok);
        }

        /// <summary>
        /// Only the common input VAT [2] is entered by hand.
        /// </summary>
        private void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Handle 1 is the [2] row because getData turns sorting off, so grid order is the
            // table's row order. Focusing any other row locks AMOUNT again.
            if (grdView.Columns["AMOUNT"] != null) grdView.Columns["AMOUNT"].OptionsColumn.AllowEdit = e.FocusedRowHandle == 1;
        }

        private void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataTable table = getDataTable();
            // setAllocation writes row [5] into the DataTable behind the grid's DataView, so the
            // new result shows without rebinding.
            if (null != table) setAllocation(table);
        }

        /// <summary>
        /// 미리보기: the preview offers the Excel file of the table.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable table = getDataTable();
            if (null == table) return;
            DateTime startYear = (DateTime)ucDate11.getResult()[0];
            DateTime endYear = (DateTime)ucDate11.getResult()[1];
            try
            {
                // The preview is given the grid bound by getData, together with the period's start
                // and end as short date strings.
                ReportManager.Instance.Preview.gridControl = gridControl;
                ReportManager.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(startYear)),
                    Common.StringToShortDateString(Common.DateTimeToString(endYear)),
                    ReportCode.VATAllocationExcel_frmAllocationOfVatExcel);
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
        }
        #endregion 이벤트

        #region 메소드
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is closed in finally, so it also goes away when the query or the
            // column setup throws.
            Common.ShowWaitForm(this);
            try
            {
                DateTime startYear = (DateTime)ucDate11.getResult()[0];
                DateTime endYear = (DateTime)ucDate11.getResult()[1];
                // The DefaultView is bound rather than the table because getDataTable casts
                // DataSource to DataView.
                grid.DataSource = getDataSimple2(startYear, endYear).Tables[0].DefaultView;
                // PopulateColumns rebuilds the columns on each load, so the format, edit and
                // caption settings below are reapplied every time.
                grdView.PopulateColumns();
                grdView.Columns["AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                // Editability is set for whichever row has focus after rebinding, by the same rule
                // as grdView_FocusedRowChanged.
                grdView.Columns["AMOUNT"].OptionsColumn.AllowEdit = grdView.FocusedRowHandle == 1;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
                {
                    // Sorting stays off so grid rows keep the table order that the row-index reads
                    // in setAllocation and the handle check rely on.
                    col.OptionsColumn.AllowSort = DefaultBoolean.False;
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                }
                grdView.BestFitColumns();
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// The table of the period from its VAT lines (Net_GetVatAllocationTable) and its saved common VAT.
        /// </summary>
        public static DataSet getDataSimple2(DateTime startYear, DateTime endYear)
        {
            // The same procedure is called twice over the same date range: once with "BUY" for the
            // input VAT lines and once with "SELL" for the sales lines.
            DataTable buy = Net_Procedur.Instance.executeTable(Net_Define.Net_GetVatAllocationTable, Net_DB.Net_DB_Company,
                string.Empty, "BUY", Common.DateTimeToString(startYear), Common.DateTimeToString(endYear));
            DataTable sell = Net_Procedur.Instance.executeTable(Net_Define.Net_GetVatAllocationTable, Net_DB.Net_DB_Company,
                string.Empty, "SELL", Common.DateTimeToString(startYear), Common.DateTimeToString(endYear));
            // The saved common VAT is looked up by yyyyMM only, so any day within the start and
            // end months finds the same row.
            DataTable saved = Net_Procedur.Instance.executeTable(Net_Procedur.Instance.getSQLQuery("getVatAllocation_info",
                startYear.ToString("yyyyMM"), endYear.ToString("yyyyMM")));

            // A null purchase or sales table leaves its totals at 0 instead of failing.
            double vat = 0, sales = 0, taxable = 0;
            if (null != buy)
                foreach (DataRow row in buy.Rows) vat += StringEx.ToDouble(row["VAT_NUM"].ToString());
            if (null != sell)
                foreach (DataRow row in sell.Rows)
                {
                    // Both [3] and [4] use the amount without VAT. Every sales line counts toward
                    // [3].
                    double amount = StringEx.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                    sales += amount;
                    // 면세 (VAT free, 'X') and non-VAT (type 0) sales are not taxable.
                    if (row["DUTY_RATE"].ToString() != "X" && row["INFO_TYPE"].ToString() != "0") taxable += amount;
                }

            DataTable table = new DataTable("VAT_ALLOCATION");
            table.Columns.Add("STT", typeof(string));
            table.Columns.Add("ITEM", typeof(string));
            table.Columns.Add("AMOUNT", typeof(double));
            // The array order fixes rows [1] to [5]. [2] is 0 when nothing was saved for the
            // period, and [5] stays 0 until setAllocation fills it.
            double[] amounts = { vat, (null != saved && saved.Rows.Count > 0) ? StringEx.ToDouble(saved.Rows[0]["COMMON_VAT"].ToString()) : 0, sales, taxable, 0 };
            for (int i = 0; i < amounts.Length; i++)
                table.Rows.Add("[" + (i + 1) + "]", LanguageManager.Instance.getLanguage("VAT_ALLOCATION_" + (i + 1)).Trim(), amounts[i]);
            // [5] is computed here, so the first display already shows it before any edit.
            setAllocation(table);

            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// [5] = [1] - ([2] - [2] x Round([4] / [3], 2)); without common VAT [5] = [1].
        /// </summary>
        private static void setAllocation(DataTable table)
        {
            double vat = StringEx.ToDouble(table.Rows[0]["AMOUNT"].ToString());
            double common = StringEx.ToDouble(table.Rows[1]["AMOUNT"].ToString());
            double sales = StringEx.ToDouble(table.Rows[2]["AMOUNT"].ToString());
            double taxable = StringEx.ToDouble(table.Rows[3]["AMOUNT"].ToString());
            // Worked case: [1] 1,000,000, [2] 300,000, [3] 50,000,000 and [4] 40,000,000 give a
            // rate of 0.80 and [5] = 1,000,000 - (300,000 - 240,000) = 940,000. A ratio of 2/3
            // rounds to 0.67. With no sales the rate is 0, so all of [2] comes off [1].
            double rate = sales > 0 ? Math.Round(taxable / sales, 2, MidpointRounding.AwayFromZero) : 0;
            // A zero or negative [2] leaves [5] equal to [1].
            table.Rows[4]["AMOUNT"] = common > 0 ? vat - (common - common * rate) : vat;
        }

        private DataTable getDataTable()
        {
            // Null before the first load, or whenever the grid has no data source.
            if (null == this.gridControl.DataSource) return null;
            return ((DataView)this.gridControl.DataSource).Table;
        }
        #endregion 메소드

        #region 용어변경
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_47");
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");
            this.simpleButton_Save.Text = LanguageManager.Instance.getLanguage("TIT_SAVE");
            ucDate11.changeLanguage();
            ucGridNavBar1.changeLanguage(this.grdView, "");
        }

        public void changeLanguage()
        {
            // A hidden form is neither reloaded nor relabelled here.
            if (Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }
        #endregion 용어변경
    }
}
