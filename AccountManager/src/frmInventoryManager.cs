/*
 * Shows and edits one product's opening stock per warehouse. The constructor fills the captions
 * and binds the warehouse list. It then loads the product's carried-forward receipts into
 * openingTable, wires the events, selects the first warehouse that has a row and shows its
 * figures. Each warehouse change goes through getStoreRow, which finds that warehouse's row in
 * openingTable. OK validates the inputs and builds an InventoryInput_Info from the text boxes. It
 * then inserts, updates or deletes depending on whether a row exists and whether the quantity is
 * 0. openingTable is read only after the constructor loads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Opening stock (물품초기이월) of one product, opened from frmInvenCarryForwardInfo: per warehouse the
    /// quantity, unit prices and exchange rate of its carried-forward receipt (inventory_input, STATE '0',
    /// written through InventoryInput as the opening-balance import writes it). OK adds, changes or (at
    /// quantity 0) removes the chosen warehouse's row; a closed carry-forward month takes no change.
    /// </summary>
    public partial class frmInventoryManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed for the form's life; used both in the receipt query and as the ProductCD of what
        /// OK writes.
        /// </summary>
        private readonly string productCd;
        /// <summary>
        /// Only 조회 matters here: it disables OK, so the form becomes view-only.
        /// </summary>
        private readonly AM_Enums.입력상태 inputState;
        /// <summary>The product's opening rows, one per warehouse (INPUT_CD, STORE_CD, figures).</summary>
        private DataTable openingTable = new DataTable();

        /// <summary>
        /// gridView is only read for the product name and may be null or have no focused row.
        /// </summary>
        public frmInventoryManager(string productCd, DevExpress.XtraGrid.Views.Grid.GridView gridView, AM_Enums.입력상태 inputState)
        {
            InitializeComponent();
            this.productCd = productCd;
            this.inputState = inputState;

            Common.SetFont(this);
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_33", true);
            lblProduct.Text = LanguageManager.Instance.getLanguage("lblPRODUCT_NM", true);
            lblStore.Text = LanguageManager.Instance.getLanguage("STORE_NM", true);
            lblQuantity.Text = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            lblUnitPriceCC.Text = LanguageManager.Instance.getLanguage("lblunitprice", true) + "(VND)";
            lblFCType.Text = LanguageManager.Instance.getLanguage("FC_TYPE", true);
            lblUnitPriceFC.Text = LanguageManager.Instance.getLanguage("lblunitprice", true) + "(FC)";
            lblExRate.Text = LanguageManager.Instance.getLanguage("AVR_FC_RATE", true);
            btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);

            // The caller's focused row is this product's row of the list.
            string productNm = gridView == null || gridView.FocusedRowHandle < 0 ? "" : gridView.GetRowCellValue(gridView.FocusedRowHandle, "PRODUCT_NM") + "";
            // Trim keeps the text to the bare code when no name was found.
            txtProduct.Text = (productCd + " " + productNm).Trim();
            // The blank first item is what showStoreRow selects for a warehouse without an opening
            // row.
            cbFCType.Items.AddRange(new object[] { "", "USD", "KRW", "EUR", "HKD", "JPY" });

            // If this returns nothing, cbStore stays unbound, SelectedValue stays null and OK
            // refuses to save.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, "9", "");
            if (ds != null && ds.Tables.Count > 0)
            {
                cbStore.DisplayMember = "NM";
                cbStore.ValueMember = "CD";
                cbStore.DataSource = ds.Tables[0];
            }
            // Deleted rows are excluded. Ordering by INPUT_CD decides which warehouse is selected
            // first and which row getStoreRow returns if a warehouse has more than one.
            DataTable dt = query("SELECT INPUT_CD, STORE_CD, QUANTITY, UNIT_PRICE_CC, UNIT_PRICE_FC, EXCHANGE_RATES, FC_TYPE FROM inventory_input "
                + "WHERE PRODUCT_CD = @product AND STATE = '0' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY INPUT_CD;", new MySqlParameter("@product", productCd));
            // On a failed query openingTable stays empty, so every warehouse shows zeros and OK
            // would insert.
            if (dt != null) openingTable = dt;

            // Handlers are attached only after the DataSource is bound, so binding cannot call
            // showStoreRow before openingTable is loaded.
            cbStore.SelectedIndexChanged += new EventHandler(cbStore_SelectedIndexChanged);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            // The first warehouse that holds an opening row comes up first.
            if (openingTable.Rows.Count > 0 && cbStore.DataSource != null) cbStore.SelectedValue = openingTable.Rows[0]["STORE_CD"] + "";
            showStoreRow();
            btnOK.Enabled = inputState != AM_Enums.입력상태.조회;
        }

        void cbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            showStoreRow();
        }

        /// <summary>The chosen warehouse's opening row, or null when it has none.</summary>
        private DataRow getStoreRow()
        {
            // Codes are compared as strings, so a null selection only matches rows whose STORE_CD
            // is empty.
            string storeCd = cbStore.SelectedValue == null ? "" : cbStore.SelectedValue.ToString();
            foreach (DataRow row in openingTable.Rows)
                if (row["STORE_CD"] + "" == storeCd) return row;
            return null;
        }

        private void showStoreRow()
        {
            DataRow row = getStoreRow();
            // A warehouse without a row shows all zeros, and OK with quantity 0 then writes
            // nothing.
            txtQuantity.Text = row == null ? "0" : row["QUANTITY"] + "";
            txtUnitPriceCC.Text = row == null ? "0" : row["UNIT_PRICE_CC"] + "";
            txtUnitPriceFC.Text = row == null ? "0" : row["UNIT_PRICE_FC"] + "";
            txtExRate.Text = row == null ? "0" : row["EXCHANGE_RATES"] + "";
            cbFCType.SelectedItem = row == null ? "" : row["FC_TYPE"] + "";
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // The warehouse caption itself serves as the prompt when no warehouse is chosen.
            if (cbStore.SelectedValue == null || cbStore.SelectedValue.ToString() == "")
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("STORE_NM", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                return;
            }
            double quantity = StringEx.ToDouble(txtQuantity.Text);
            // A negative quantity only moves focus back to the box, with no message.
            if (quantity < 0)
            {
                txtQuantity.Focus();
                return;
            }
            // As the opening-balance import: no change once the carry-forward month is closed.
            DataTable closed = Common.getClosedMonth(Common.VarCARRYFORWARD_YMD.Substring(0, 4));
            if (closed != null && closed.Select(string.Format("close_ymd = '{0}'", Common.VarCARRYFORWARD_YMD.Substring(0, 6))).Length > 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                return;
            }

            DataRow row = getStoreRow();
            InventoryInput_Info info = new InventoryInput_Info();
            // An empty InputCD marks a receipt that does not exist yet.
            info.InputCD = row == null ? "" : row["INPUT_CD"] + "";
            info.ProductCD = productCd;
            info.CustomerCD = "";
            info.StoreCD = cbStore.SelectedValue.ToString();
            info.DepartmentCD = "";
            info.Quantity = quantity;
            info.UnitPriceCC = StringEx.ToDouble(txtUnitPriceCC.Text);
            info.UnitPriceFC = StringEx.ToDouble(txtUnitPriceFC.Text);
            info.ExchangeRates = StringEx.ToDouble(txtExRate.Text);
            info.Summary = "";
            info.State = "0";
            info.StateCD = "";
            info.InventoryYMD = DateTime.Now;
            // Amounts are quantity times unit price, e.g. 10 × 1500 = 15000. AmountTotal equals
            // the local amount, and the exchange rate is stored but not used here.
            info.AmountCC = quantity * info.UnitPriceCC;
            info.AmountFC = quantity * info.UnitPriceFC;
            info.AmountTotal = info.AmountCC;
            info.ShareType = "";
            info.fc_type = cbFCType.SelectedItem + "";

            // Written as product entry writes its receipts (setInventory_Input with the unit columns).
            InventoryInput inventoryInput = new InventoryInput();
            bool done;
            // With no existing row and quantity 0 nothing is written, yet done is true, so the
            // dialog still closes with OK. An existing row is deleted at quantity 0 and updated
            // otherwise. All three go through InputDataProcess with 입력.
            if (row == null) done = quantity == 0 || CommonFunc.InputDataProcess(AM_Enums.입력상태.입력, new List<setInventory_Input> { inventoryInput.GetInsertData(0, info) });
            else done = CommonFunc.InputDataProcess(AM_Enums.입력상태.입력, new List<setInventory_Input> { quantity == 0 ? inventoryInput.GetDeleteData(0, info) : inventoryInput.GetUpdateData(0, info) });
            // On a failed write the form stays open with the entered values.
            if (done) this.DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Runs sql on the company DB; null (after telling the user) when it fails.</summary>
        private static DataTable query(string sql, params MySqlParameter[] parameters)
        {
            // The connection is closed in finally on both success and MySqlException. A null
            // connection returns null without any message.
            DataTable dt = new DataTable();
            MySqlConnection conn = DBConnectManager.Instance.getCompanyDBConnection();
            if (conn == null) return null;
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd)) adapter.Fill(dt);
                }
            }
            catch (MySqlException ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
                return null;
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
    }
}
