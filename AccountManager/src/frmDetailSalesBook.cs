/*
 * Shows a per-product sales book for a chosen date range, currency type and product selection in a
 * banded grid. The constructor builds the designer controls, and init then wires the Shown, search
 * and print handlers, initialises the pickers and fills the product list. When the form is first
 * shown, captions are translated and the first load runs. Every search click reloads through
 * getData, which builds a named query from the pickers' results and binds the returned table's
 * default view. Printing hands the grid and the date range to the shared report manager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AM_Net_Manager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Detail sales book (TS_DETAIL_SALES_BOOK): per product, the sales of the period with the voucher,
    /// the other side's account, quantity, unit price and amount, and the deductions (VAT, other), as
    /// its printed form rpDetailSalesBook lays them out. Built as its siblings frmSaleDiaryDetail and
    /// frmPurchaseDiary: date, currency and product choice, search, print and Excel through ReportManager.
    /// </summary>
    public partial class frmDetailSalesBook : DevExpress.XtraEditors.XtraForm
    {
        public frmDetailSalesBook()
        {
            InitializeComponent();
            // init must follow InitializeComponent because it subscribes to and initialises the
            // controls the designer creates.
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            this.Shown += new EventHandler(this.frmDetailSalesBook_Shown);
            this.simpleButton_Search.Click += new EventHandler(this.simpleButton_Search_Click);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);

            this.ucFCType1.init();
            this.ucDate11.init();
            ucGridNavBar1.init(AccessMenuCode.DETAIL_SALES_BOOK);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // A "select all" entry with code "-1" heads the product list, as in the sales diary.
            DataTable products = Net_Procedur.Instance.executeTable("SELECT PRODUCT_CD AS CD, concat(PRODUCT_CD, ' || ', CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END) AS NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY PRODUCT_CD", Net_DB.Net_DB_Company);
            // If the query returns null, no "select all" row is added, and the null table is still
            // passed on to the combo box.
            if (null != products)
            {
                DataRow all = products.NewRow();
                all["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
                all["CD"] = "-1";
                // The new row takes the query's CD and NM columns, and inserting it at index 0
                // puts it above every product.
                products.Rows.InsertAt(all, 0);
            }
            this.ucCheckedComboboxAcc.init(products, code.PRODUCT_CD, "PRODUCT_CD");
        }

        private void frmDetailSalesBook_Shown(object sender, EventArgs e)
        {
            setLanguageforControls();
            getData(gridControl);
        }

        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TS_DETAIL_SALES_BOOK", true);
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            this.ucFCType1.changeLanguage();
            this.ucDate11.changeLanguage();
            this.ucCheckedComboboxAcc.changeLanguage();
            // Each column's caption key is its Tag when the Tag is a string, otherwise its field
            // name.
            foreach (BandedGridColumn col in grdView.Columns) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage((col.Tag as string) ?? col.FieldName, true);
            // A band of one column is headed as its column; the others by their own caption keys.
            foreach (GridBand band in grdView.Bands)
                band.Caption = band.Columns.Count == 1 ? band.Columns[0].Caption : BaseSingleton<LanguageManager>.Instance.getLanguage(band.Name, true);
            // The nav bar receives the grid and the current currency type, so it is refreshed
            // after the column captions are set.
            this.ucGridNavBar1.changeLanguage(grdView, this.ucFCType1.getResult().FC_TYPE);
        }

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }

        /// <summary>The sales lines of the period (getDetailSalesBook) bound to the banded grid.</summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // Items 0 and 1 of the date picker's result are cast to DateTime. A value of
                // another type throws here, and the catch below reports it.
                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];
                string query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getDetailSalesBook", Common.DateTimeToString(begin), Common.DateTimeToString(end),
                    (string)ucCheckedComboboxAcc.getResult(), ucFCType1.getResult().FC_TYPE, BaseSingleton<Config>.Instance.configData.languages);
                DataTable table = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);
                // A null table leaves the previous data source bound, so the grid keeps the last
                // results.
                if (table != null) grid.DataSource = table.DefaultView;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown as a message, and the
                // grid is not changed.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // This runs after both success and failure, so the wait form opened above is
                // always closed.
                Common.CloseWaitForm();
            }
        }

        private void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            try
            {
                // The report manager is a shared singleton, so the grid and orientation are set on
                // it before every SetReportData call.
                BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;
                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];
                // Each date goes through DateTimeToString and then StringToShortDateString before
                // it reaches the report.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)),
                    Common.StringToShortDateString(Common.DateTimeToString(end)), ValvaVio.ReportCode.DetailedSalesBook_frmDetailedSalesBook);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }
    }
}
