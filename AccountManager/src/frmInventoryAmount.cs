/*
 * Lists the stock receipts and issues of a chosen period in a read-only grid and sends that grid
 * to the report preview. The constructor builds the layout in code and wires both the Search
 * button and the Shown event to getData. getData calls the ledger procedure for the period in
 * ucDate31, binds the result, and leaves only the ShownColumns visible, with translated captions.
 * The print handler reuses the grid already on screen, so it prints whatever the last search
 * loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 물품 거래 내역서 (product transaction statement, menu TSProductionCost_MNG): every receipt and
    /// issue of the period with its product, store, department, quantity, unit price and amount, as
    /// getInventory_Ledger_Store lists them; printed through the Excel report InventoryAmountExcel.
    /// </summary>
    public partial class frmInventoryAmount : DevExpress.XtraEditors.XtraForm
    {
        private ucDate3 ucDate31;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private ucGridNavBar ucGridNavBar1;

        /// <summary>
        /// Field names that stay visible after each load; any other column the procedure returns
        /// stays in the data but is hidden.
        /// </summary>
        private static readonly string[] ShownColumns = { "CHIT_YMD", "VOUCHER_CD", "CHIT_TYPE", "PRODUCT_CD", "PRODUCT_NM", "STORE_NM", "CUSTOMER_NM",
            "UNIT_NM", "INPUT_QUANTITY", "INPUT_AMOUNT", "OUTPUT_QUANTITY", "OUTPUT_AMOUNT", "UNIT_PRICE_CC", "REMARK" };

        public frmInventoryAmount()
        {
            ucGridNavBar1 = new ucGridNavBar { Name = "ucGridNavBar1", Dock = DockStyle.Left };
            ucDate31 = new ucDate3 { Name = "ucDate31", Location = new Point(5, 5) };
            simpleButton_Search = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Search", Location = new Point(ucDate31.Right + 5, 5) };
            gridControl = new DevExpress.XtraGrid.GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            grdView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl) { Name = "grdView" };
            gridControl.MainView = grdView;
            grdView.OptionsBehavior.Editable = false;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { ucDate31, simpleButton_Search });
            // WinForms lays out docked controls from the end of the Controls collection backwards.
            // The nav bar and the top panel therefore take their space first, and the grid, added
            // first, fills what is left.
            Controls.AddRange(new Control[] { gridControl, top, ucGridNavBar1 });
            ClientSize = new Size(1000, 560);

            Common.SetFont(this);
            // The first four characters of VarCARRYFORWARD_YMD seed the date control's year; a
            // shorter string would make Substring throw.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            ucGridNavBar1.init(AccessMenuCode.INVENTORY_AMOUNT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_51", true);
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSearch", true);

            simpleButton_Search.Click += (sender, e) => getData(gridControl);
            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
            Shown += (sender, e) => getData(gridControl);
        }

        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            object[] objs = ucDate31.getResult();
            try
            {
                // The preview must know the grid before SetReportData runs, because the report is
                // taken from that grid.
                BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                // objs[1] and objs[2] are the period start and end from ucDate31, passed to the
                // report as short date strings.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString((DateTime)objs[1])),
                    Common.StringToShortDateString(Common.DateTimeToString((DateTime)objs[2])), ValvaVio.ReportCode.InventoryAmountExcel_frmInventoryAmount);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            object[] objs = ucDate31.getResult();
            try
            {
                // Mode "1" with the current language and the period bounds from
                // Common.DateTimeToString; the remaining filters are passed as empty strings.
                string query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getInventory_Ledger_Store", "1", BaseSingleton<Config>.Instance.configData.languages,
                    string.Empty, Common.DateTimeToString((DateTime)objs[1]), Common.DateTimeToString((DateTime)objs[2]), string.Empty, string.Empty, string.Empty);
                DataTable table = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);
                // A null table leaves the grid showing the previous result.
                if (null == table) return;
                grid.DataSource = table.DefaultView;
                // PopulateColumns rebuilds the columns from the new table, so visibility and
                // captions have to be set again after every load.
                grdView.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
                {
                    col.Visible = Array.IndexOf(ShownColumns, col.FieldName) >= 0;
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }
    }
}
