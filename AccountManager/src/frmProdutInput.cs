/*
 * Part of a product-input form that fills a product grid with rows from three sources and keeps
 * per-row amounts and form totals consistent. The sources are per-row unit lookups, materials
 * returned by a production dialog, and rows read from an Excel file; the form can also export to
 * Excel and cancel a cost allocation. All row data lives in the DataTable behind
 * dataGridViewProduct and grdViewProduct. getDataTable returns that table, and makeNewRowProduct
 * reuses or appends a trailing empty row and focuses it. After each row is filled, the code
 * commits it with UpdateCurrentRow and runs calculationProduct or calculationProduct_FIFO. Form
 * fields such as inventoryData, m_chitDetailCD, _credit, m_AdjustType, tableDelete and the share
 * fields are read and written across these methods. Grid focus is moved to the target row before
 * storeInfo_SelectStore, productInfo_SelectProduct and the recalculation are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Utils;

using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using AccountManager.Forms.InformationManagement.ExcelExportManagement;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using static AccountManager.AM_Enums;
using DevExpress.XtraGrid.Columns;

namespace AccountManager
{

    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        #region Grid Event
        /// <summary>
        /// Supplies a custom editor only for cells of the UNIT_CD column; other columns keep their
        /// default editor because e.RepositoryItem is left untouched. A new lookup is built on
        /// every call, so each row gets a unit list specific to its own product code.
        /// </summary>
        private void grdViewProduct_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = grdViewProduct.Columns.ColumnByFieldName("UNIT_CD");
            // ColumnByFieldName gives null when the view has no UNIT_CD column, and then no editor
            // is assigned.
            if (null != column)
            {
                if (e.Column == column)
                {
                    RepositoryItemLookUpEdit texteditDocCode = new RepositoryItemLookUpEdit();
                    texteditDocCode.HideSelection = true;
                    texteditDocCode.ShowHeader = false;
                    texteditDocCode.ShowPopupShadow = true;
                    texteditDocCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    texteditDocCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    texteditDocCode.AutoHeight = true;
                    // Every appearance gets the application font at size 9, and each UseFont flag
                    // is set because an assigned font is not applied while its flag is off.
                    texteditDocCode.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9);
                    texteditDocCode.Appearance.Options.UseFont = true;
                    texteditDocCode.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9);
                    texteditDocCode.AppearanceDropDown.Options.UseFont = true;
                    texteditDocCode.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9);
                    texteditDocCode.AppearanceDropDownHeader.Options.UseFont = true;
                    texteditDocCode.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9);
                    texteditDocCode.AppearanceFocused.Options.UseFont = true;
                    texteditDocCode.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9);
                    texteditDocCode.AppearanceReadOnly.Options.UseFont = true;
                    texteditDocCode.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                    // An empty NullText makes a cell with no unit show blank instead of the
                    // editor's default null caption.
                    texteditDocCode.NullText = string.Empty;
                    texteditDocCode.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    texteditDocCode.ValidateOnEnterKey = true;
                    // AutoComplete matches typed text against lookup column index 1, so which
                    // field is searched depends on the column order of the chosen data source.
                    texteditDocCode.AutoSearchColumnIndex = 1;

                    // Appending "" turns a null or DBNull cell into an empty string, so rows with
                    // no product yet fall into the else branch.
                    String PRODUCT_CD = grdViewProduct.GetRowCellValue(e.RowHandle, "PRODUCT_CD") + "";
                    if (PRODUCT_CD != "")
                    {
                        // Single quotes in the product code are doubled before the code is
                        // embedded in the call text; the second argument is the character '1'.
                        string s = string.Format("CALL getProductUnit_Convert('{0}','{1}')", PRODUCT_CD.Replace("'", "''"), '1');
                        // When no DataSet or no table comes back, DataSource stays unset and the
                        // dropdown for this row has no entries.
                        System.Data.DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(s, Net_DB.Net_DB_Company);
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            texteditDocCode.DataSource = ds.Tables[0];
                        }
                    }
                    else
                        texteditDocCode.DataSource = CommonFunc.getProductUnit;

                    // Either source must have UNIT_NM and UNIT_CD columns: the cell shows the name
                    // but stores the code.
                    texteditDocCode.DisplayMember = "UNIT_NM";
                    texteditDocCode.ValueMember = "UNIT_CD";
                    // PopulateColumns creates one lookup column per source column; the loop below
                    // then hides every column except name, conversion rate and conversion type.
                    texteditDocCode.PopulateColumns();

                    for (int i = 0; i < texteditDocCode.Columns.Count; i++)
                    {
                        DevExpress.XtraEditors.Controls.LookUpColumnInfo colInfo = texteditDocCode.Columns[i];
                        string fieldName = colInfo.FieldName;

                        if ("UNIT_NM" != fieldName && "UNIT_CONVERT_RATE" != fieldName
                            && "UNIT_CONVERT_TYPE" != fieldName)
                        {
                            colInfo.Visible = false;
                        }
                    }

                    // The handler is attached to each newly built item, so changing the unit in
                    // any row runs unitConvert_EditValueChanged.
                    texteditDocCode.EditValueChanged += unitConvert_EditValueChanged;

                    e.RepositoryItem = texteditDocCode;
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the production dialog modally with the current input state, chit detail code,
        /// inventory data and credit account; its results come back through WorkFinished.
        /// </summary>
        private void btn_Produce_Click(object sender, EventArgs e)
        {

            frmMakeFinishedProducts_INPUT frmProduce = new frmMakeFinishedProducts_INPUT(inputState, m_chitDetailCD, inventoryData, _credit);
            frmProduce.StartPosition = FormStartPosition.CenterScreen;

            // The handler must be attached before ShowDialog, which blocks until the dialog
            // closes.
            frmProduce.WorkFinished += new frmMakeFinishedProducts_INPUT.DeleInputOutput(frmProduce_WorkFinished);
            frmProduce.ShowDialog();

        }

        /// <summary>
        /// Merges inventoryData.produce_materials into the grid, then removes the rows listed in
        /// tbMaterialsDelete, then recomputes totals. A material matches a row by PRODUCT_CD and
        /// FINISHED_CD: material M1 for finished product F1 updates QUANTITY on the row holding
        /// M1/F1, and if no such row exists, a new row is filled.
        /// </summary>
        private void frmProduce_WorkFinished(DataTable tbMaterialsDelete)
        {
            DataTable dsWarehouse = getDataTable();
            //불출
            if (null != inventoryData && inventoryData.produce_materials != null)
            {
                foreach (Produce_Material material in inventoryData.produce_materials)
                {
                    // Materials with pcsType "3" are skipped and never reach the grid.
                    if (material.pcsType == "3")
                    {
                        continue;
                    }

                    grdViewProduct.FocusedColumn = grdViewProduct.Columns["QUANTITY"];

                    DataRow dr = null;
                    // The codes are placed inside quotes in the filter text; when several rows
                    // share the pair, only the first is updated.
                    DataRow[] drs = dsWarehouse.Select("PRODUCT_CD = '" + material.materialCD + "' AND FINISHED_CD = '" + material.finishCD + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        // GetRowHandle maps the row's index in the DataTable to a grid row handle,
                        // so focus lands on the matching row even if the view is sorted.
                        grdViewProduct.FocusedRowHandle = grdViewProduct.GetRowHandle(dsWarehouse.Rows.IndexOf(dr));
                        dr.BeginEdit();
                        dr["QUANTITY"] = material.quantity;
                        dr.EndEdit();
                    }
                    else
                    {
                        // makeNewRowProduct returns the focused last row, which is either a reused
                        // empty row or a newly added one.
                        dr = makeNewRowProduct();
                        grdViewProduct.FocusedRowHandle = grdViewProduct.GetRowHandle(dsWarehouse.Rows.IndexOf(dr));

                        dr.BeginEdit();
                        // New rows start with the current chit detail code, a conversion rate of 1
                        // of type "*", and a main unit price of 0.
                        dr["CHITDETAIL_CD"] = m_chitDetailCD;
                        dr["UNIT_CONVERT_RATE"] = 1.00;
                        dr["UNIT_CONVERT_TYPE"] = "*";
                        dr["UNIT_PRICE_MAIN"] = 0;
                        // FC_TYPE is preset only for the one company code tested here, and only
                        // when isChangeUnitPrice is set.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "2075")
                            if (isChangeUnitPrice)
                                dr["FC_TYPE"] = sFCType;
                        dr["FINISHED_CD"] = material.finishCD; //완성품
                        // A store is applied only if the material names one and the row has none
                        // yet.
                        if (material.storeCD != "" && dr["STORE_CD"] + "" == "")
                        {
                            Store_Info simpleStore = AccountManager.frmStoreInfo.getDataSimple(material.storeCD, "2");
                            storeInfo_SelectStore(simpleStore);
                        }
                        Product_Info product = AccountManager.frmProductInfo.getDataSimple(material.materialCD, "3");
                        productInfo_SelectProduct(product);
                        // Quantity is written after the store and product have been applied, and
                        // EndEdit commits all field changes of the new row together.
                        dr["QUANTITY"] = material.quantity;
                        dr.EndEdit();
                    }
                    // Focus is set again on the edited row so that UpdateCurrentRow,
                    // checkQuantityFail and the cost calculation work on it.
                    grdViewProduct.FocusedRowHandle = grdViewProduct.GetRowHandle(dsWarehouse.Rows.IndexOf(dr));
                    grdViewProduct.UpdateCurrentRow();
                    checkQuantityFail();

                    // A VarSTOCKCALCNO of 2 selects calculationProduct_FIFO; any other value uses
                    // calculationProduct.
                    if (Common.VarSTOCKCALCNO == 2)
                        calculationProduct_FIFO();
                    else
                        calculationProduct();
                }
            }

            #region
            // Each matching row is copied into tableDelete with ImportRow before it leaves the
            // grid table.
            if (tbMaterialsDelete != null && dsWarehouse != null)
            {
                foreach (DataRow materialsDelete in tbMaterialsDelete.Rows)
                {
                    string FINISHED_CD = materialsDelete["FINISHED_CD"] + "";
                    string MATERIALS_CD = materialsDelete["MATERIALS_CD"] + "";

                    DataRow[] drs = dsWarehouse.Select("PRODUCT_CD = '" + MATERIALS_CD + "' AND FINISHED_CD = '" + FINISHED_CD + "'");
                    foreach (DataRow dr in drs)
                    {
                        tableDelete.ImportRow(dr);
                    }
                    // Rows.Remove takes the row out of the collection instead of marking it
                    // Deleted, so the copy in tableDelete is what keeps its values.
                    drs.ToList().ForEach(c => dsWarehouse.Rows.Remove(c));
                }
            }
            #endregion

            // Totals are recomputed once, after both the merge and the removals.
            sumProductAmount();
        }

        /// <summary>
        /// Keeps sStoreCd and sProductCD_Info equal to the focused row's store and product codes.
        /// Any exception is ignored, which leaves the previous values in place.
        /// </summary>
        private void grdViewProduct_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // The cast relies on the grid being bound to a DataView; a null result leaves both
                // fields unchanged.
                DataRowView foc = (DataRowView)grdViewProduct.GetRow(grdViewProduct.FocusedRowHandle);
                if (foc != null)
                {
                    sStoreCd = foc.Row["STORE_CD"] + "";
                    sProductCD_Info = foc.Row["PRODUCT_CD"] + "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete from the navigation bar goes straight to deleteFocusData.
        /// </summary>
        private void ucGridNavBar1_NavBarDelete()
        {
            deleteFocusData();
        }

        #region 기초재고파일 가져오기
        /// <summary>
        /// Reads inventory rows from a chosen Excel file and validates them. If any check fails,
        /// the messages go to the status memo and no row is added; otherwise each record is
        /// appended as a grid row and recalculated.
        /// </summary>
        private void import_Excel()
        {
            string excelFileName = "";
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Excel File|*.xls;*.xlsx;*.xlsm";
            openFile.Title = "Import from excel file";
            // The memo is cleared up front so messages from an earlier import do not remain.
            sttMemmo.EditValue = string.Empty;

            DialogResult dlgResult = openFile.ShowDialog();

            if (openFile.FileName.Length >= 0 && openFile.CheckFileExists == true && dlgResult == DialogResult.OK)
            {
                excelFileName = openFile.FileName;
            }
            else
            {
                return;
            }

            Common.ShowWaitForm();

            // Import 될 데이터의 년월 값을 찾기위해 Function 수행전에 필요한 처리
            DateTime importStartDate = dtp_InvenDate.Value;
            // Moves the start to the first day of the picked month: a value on the 17th gets
            // AddDays(-16) and becomes the 1st. The end date stays the picked date.
            importStartDate = importStartDate.AddDays(-importStartDate.Day + 1);
            DateTime importEndDate = dtp_InvenDate.Value;
            // processImportData switches this thread to en-US; it is put back once the rows are filled.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The finally block restores the saved culture on every exit, including the early
            // return on validation failure.
            try
            {
            QuantityOfInventoriesImportClass qoiClass = new QuantityOfInventoriesImportClass();
            // processImportData returns the parsed records, and checkListImport validates them
            // against the same date range and adjust type.
            List<QuantityOfInventoriesImportClass.ImportInventoryClass> errList = qoiClass.processImportData(excelFileName, importStartDate, importEndDate, m_AdjustType);
            List<KeyValuePair<int, string>> listCheckResult = qoiClass.checkListImport(errList, importStartDate, importEndDate, m_AdjustType);
            qoiClass = null;

            if (listCheckResult != null && listCheckResult.Any())
            {
                string errmsg = string.Empty;
                foreach (var item in listCheckResult)
                {
                    string s = BaseSingleton<LanguageManager>.Instance.getLanguage("Rows", true) + " ";
                    // The shown row number is the key plus 2, so a key of 0 is reported as row 2.
                    s += (item.Key + 2).ToString();
                    s += ": ";
                    s += item.Value;
                    s += "\r\n";
                    errmsg += s;
                }

                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_LOAD_FAIL", true), "Error", MessageBoxExButton.OK);
                sttMemmo.EditValue = errmsg;
                sttMemmo.EditHeight = 60;
                sttBar.Visible = true;
                // On this path the wait form is closed here, since the closing call at the end of
                // the method is not reached.
                Common.CloseWaitForm();
                return;
            }

            if (errList != null && errList.Any())
            {
                for (int i = 0; i < errList.Count; i++)
                {
                    QuantityOfInventoriesImportClass.ImportInventoryClass data = errList[i];

                    // Each parsed record gets its own row, which makeNewRowProduct has already
                    // focused before store and product are applied.
                    DataRow dr = makeNewRowProduct();

                    dr.BeginEdit();
                    dr["UNIT_CONVERT_RATE"] = 1.00;
                    dr["UNIT_CONVERT_TYPE"] = "*";

                    Store_Info simpleStore = AccountManager.frmStoreInfo.getDataSimple(data.GG_STORE_CD, "2");
                    storeInfo_SelectStore(simpleStore);


                    Product_Info product = AccountManager.frmProductInfo.getDataSimple(data.GG_PRODUCT_CD, "3");
                    // The FC type from the file replaces the product's own before
                    // productInfo_SelectProduct applies it.
                    product.FCType = data.GG_FC_TYPE;
                    dr["FC_TYPE"] = data.GG_FC_TYPE;
                    dr["EXCHANGE_RATES"] = data.GG_EXCHANGE_RATES;
                    productInfo_SelectProduct(product);
                    if (null != dr)
                    {
                        dr["QUANTITY"] = data.GG_QUANTITY;
                        dr["SUMMARY"] = data.GG_SUMMARY;
                        // A missing or blank VAT_ETC is stored as "0".
                        if ((data.GG_VAT_ETC ?? "") == "") data.GG_VAT_ETC = "0";
                        dr["VAT_ETC"] = data.GG_VAT_ETC;

                        grdViewProduct.FocusedColumn = grdViewProduct.Columns["QUANTITY"];

                        // Amounts are copied only for AdjustType.입고, or for AdjustType.출고 when the
                        // credit account starts with either of the two prefixes. Other rows keep
                        // only quantity, summary and VAT_ETC.
                        if (m_AdjustType == AdjustType.입고 || (m_AdjustType == AdjustType.출고 && (_credit.StartsWith("511") || _credit.StartsWith("3387"))))
                        {
                            // A blank import amount becomes "0", and it is written only when the
                            // table has an IMPORT_AMOUNT column.
                            if ((data.GG_IMPORT_AMOUNT ?? "") == "") data.GG_IMPORT_AMOUNT = "0";
                            if (dr.Table.Columns["IMPORT_AMOUNT"] != null) dr["IMPORT_AMOUNT"] = data.GG_IMPORT_AMOUNT;

                            // A nonzero foreign-currency amount fills the FC fields and zeroes the
                            // local ones: AMOUNT_FC 300 with quantity 4 gives UNIT_PRICE_FC 75.
                            // Focus then goes to UNIT_PRICE_FC before the recalculation.
                            if (data.GG_AMOUNT_FC != "" && data.GG_AMOUNT_FC != "0")
                            {
                                dr["EXCHANGE_RATES"] = data.GG_EXCHANGE_RATES;
                                dr["AMOUNT_FC"] = data.GG_AMOUNT_FC;
                                if (data.GG_AMOUNT_FC != "" && data.GG_QUANTITY.ToDouble() != 0)
                                    dr["UNIT_PRICE_FC"] = data.GG_AMOUNT_FC.ToDouble() / data.GG_QUANTITY.ToDouble();
                                dr["AMOUNT_CC"] = 0;
                                dr["UNIT_PRICE_CC"] = 0;

                                grdViewProduct.FocusedColumn = grdViewProduct.Columns["UNIT_PRICE_FC"];
                            }
                            else
                            {
                                // Otherwise the local amount is used, and the unit price is
                                // rounded to iNumberDegit2100 decimals. For example, 1000 over
                                // quantity 3 gives 333.33 when that setting is 2. A quantity of 0
                                // leaves the unit price unset.
                                dr["EXCHANGE_RATES"] = 0;
                                dr["AMOUNT_FC"] = 0;
                                dr["AMOUNT_CC"] = data.GG_AMOUNT_CC;
                                if (data.GG_QUANTITY.ToDouble() != 0)
                                    dr["UNIT_PRICE_CC"] = Math.Round(data.GG_AMOUNT_CC.ToDouble() / data.GG_QUANTITY.ToDouble(), iNumberDegit2100);

                                grdViewProduct.FocusedColumn = grdViewProduct.Columns["AMOUNT_CC"];
                            }
                        }
                    }
                    dr.EndEdit();
                    grdViewProduct.UpdateCurrentRow();
                    // Focus moves to the last grid row, the one just filled, before the cost
                    // calculation runs.
                    grdViewProduct.FocusedRowHandle = grdViewProduct.RowCount - 1;
                    if (Common.VarSTOCKCALCNO == 2)
                        calculationProduct_FIFO();
                    else
                        calculationProduct();
                    // The FC checkbox reflects the FC type of the most recently imported product;
                    // each iteration overwrites it.
                    chkFC.Checked = product.FCType != "";
                }
            }
            else
            {

            }

            sttBar.Visible = false;
            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_18", true), "Note", MessageBoxExButton.OK);
            Common.CloseWaitForm();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

        /// <summary>
        /// If there is no last row or it already holds a product, AddNewRow appends one; otherwise
        /// the empty last row is reused. Either way, the last row is committed, focused and
        /// returned, so repeated calls do not pile up blank rows.
        /// </summary>
        private DataRow makeNewRowProduct()
        {
            DataRow dr = grdViewProduct.GetDataRow(grdViewProduct.RowCount - 1);
            if (null == dr || dr["PRODUCT_CD"] + "" != "")
            {
                grdViewProduct.AddNewRow();
            }
            grdViewProduct.UpdateCurrentRow();
            grdViewProduct.FocusedRowHandle = grdViewProduct.RowCount - 1;
            return grdViewProduct.GetDataRow(grdViewProduct.RowCount - 1);
        }

        #region 기초재고파일 내보내기
        /// <summary>
        /// Builds the export name from the localized menu caption, "_Export_" and the picked date
        /// in yyyyMMdd form. It then drops the first six characters and passes the rest to
        /// ProcessExport.
        /// </summary>
        private void export_Excel()
        {
            // Export될 데이터의 년월 값을 찾기위해 Function 수행전에 필요한 처리.
            DateTime exportDate = dtp_InvenDate.Value;

            string access = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + 36, true);
            string excelFileName = access + "_Export_" + exportDate.ToString("yyyyMMdd");
            excelFileName = excelFileName.Substring(6);

            QuantityOfInventoriesExportClass qoiClass = new QuantityOfInventoriesExportClass();
            qoiClass.ProcessExport(excelFileName);
            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true), "Note", MessageBoxExButton.OK);
        }
        #endregion

        #region --배부 취소

        private void btnUnShare_Click(object sender, EventArgs e)
        {
            UnShare();
        }

        /// <summary>
        /// Cancels a cost allocation by clearing the chosen chits and setting ShareAmount to 0,
        /// ShareType to "0" and isCancel to true. Every row then loses its share: a row with
        /// AMOUNT_CC 500 and quantity 4 gets AMOUNT_SHARE 0, AMOUNT_TOTAL 500 and UNIT_PRICE_MAIN
        /// 125.
        /// </summary>
        private void UnShare()
        {
            double total = 0;
            DataTable tbData = ((DataView)grdViewProduct.DataSource).Table;

            dsChitChoseToShare = null;

            ShareAmount = 0;

            ShareType = "0";
            isCancel = true;

            DataView dv = tbData.DefaultView;

            double tmpShareAmount = 0;
            // dv.Table is the same table as tbData, so every row is reset regardless of any view
            // filter or sort.
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();

                dr["SHARE_TYPE"] = this.ShareType;
                dr["AMOUNT_SHARE"] = tmpShareAmount;
                dr["AMOUNT_TOTAL"] = tmpShareAmount + dr["AMOUNT_CC"].ToString().ToDouble();
                // Rows with zero quantity keep their previous UNIT_PRICE_MAIN, which avoids a
                // division by zero.
                if (dr["QUANTITY"].ToString().ToDouble() != 0)
                    dr["UNIT_PRICE_MAIN"] = Math.Round(dr["AMOUNT_TOTAL"].ToString().ToDouble() / dr["QUANTITY"].ToString().ToDouble(), iNumberDegit2100);

                total += dr["AMOUNT_TOTAL"].ToString().ToDouble();

                dr.EndEdit();
            }

            // The products total is shown rounded to whole units, and the extra-cost box is reset
            // to 0.
            textEditProductsAmount.Text = Math.Round(total, 0).ToString();
            textEditETCAmount.Text = "0";
        }

        #endregion
        #region -- Action Function --
        /// <summary>
        /// Sets form and control captions from LanguageManager. Two buttons fall back, when the
        /// lookup returns an empty string, to an English text or to their current caption.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("cbkProduct", true);
            label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SumAmountChit", true);
            label2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SumAmountProducts", true);
            label3.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC_COST", true);
            ckAdress.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("AUTOMATIC_INSERT_ADDRESS", true);
            buttonSave.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSave", true);

            string tmp = BaseSingleton<LanguageManager>.Instance.getLanguage("btnAddChitShare", true);
            buttonAddChit.Text = tmp == string.Empty ? "Allocate the purchasing expense of goods" : tmp;

            string tmp1 = BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Unshare", true);
            btnUnShare.Text = tmp1 == string.Empty ? btnUnShare.Text : tmp1;
            ucGridNavBar1.changeLanguage(grdViewProduct, "");
            lb_TaxInput.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMPORT_AMOUNT", true);
            btn_TaxShare.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btn_TaxShare", true);
            chkFC.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Chk_Show_FC", true);

            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton1", BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true));
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton2", BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true));
            lbl_InvenDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_YMD", true);
            btn_Produce.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Btn_Export_Material", true) + "(Alt+Enter)";
        }

        /// <summary>
        /// Sets captions for the share, total and unit-price columns, with English fallbacks for
        /// empty lookups. The CD check sits outside the else-if chain, so it runs for every column.
        /// Hidden columns are resized through Common.SetWithForGird using dataGridViewProduct's
        /// font, whichever grid is passed.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            // The cast requires the grid's default view to be a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.FieldName == "CD") column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode", true);
                if (column.FieldName == "AMOUNT_SHARE")
                {
                    string tmp = BaseSingleton<LanguageManager>.Instance.getLanguage("Caption_ShareAmount", true);
                    column.Caption = tmp == string.Empty ? "Share amount" : tmp;
                }
                else if (column.FieldName == "AMOUNT_TOTAL")
                {
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TOTAL_TOTAL", true);
                }
                else if (column.FieldName == "UNIT_PRICE_MAIN")
                {
                    string tmp = BaseSingleton<LanguageManager>.Instance.getLanguage("UnitPriceShared", true);
                    tmp = tmp == string.Empty ? "Unit price including service charge" : tmp;
                    column.Caption = tmp;
                }
                if (!column.Visible)
                {
                    Common.SetWithForGird(dataGridViewProduct.Font, column);
                }
            }
        }

        /// <summary>
        /// Creates inventoryData and its input and output tables only when they are missing, so
        /// repeated calls keep existing data. Each table has a text Type column and a Value column
        /// typed to its info class.
        /// </summary>
        private void InitList()
        {
            if (null == inventoryData) // 초기화
            {
                inventoryData = new InventoryData();
            }

            if (null == inventoryData.inputList) // 초기화
            {
                inventoryData.inputList = new DataTable();
                inventoryData.inputList.Columns.Add("Type");
                inventoryData.inputList.Columns.Add("Value", typeof(InventoryInput_Info));
            }

            if (null == inventoryData.outputList) // 초기화
            {
                inventoryData.outputList = new DataTable();
                inventoryData.outputList.Columns.Add("Type");
                inventoryData.outputList.Columns.Add("Value", typeof(InventoryOutput_Info));
            }
        }

        /// <summary>
        /// Returns the table behind dataGridViewProduct's DataView, or null when the grid has no
        /// data source.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dataProduct = null;
            if (null != dataGridViewProduct.DataSource)
            {
                dataProduct = ((DataView)dataGridViewProduct.DataSource).Table;
            }
            return dataProduct;
        }

        /// <summary>
        /// Captions are refreshed only while the form is visible.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                setLanguageforControls();
            }
        }
        /// <summary>
        /// Form borders are drawn by MyFormPainter with the form's current look and feel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }
        /// <summary>
        /// Any open tooltip is closed when the form moves, rather than being left at its old
        /// position.
        /// </summary>
        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// AMOUNT_FC is captioned with the AMOUNT_CC text plus " (FC)" and UNIT_CD with the UnitNM
        /// text; every other column uses its own field name as the language key.
        /// </summary>
        private void setGridColumnName(HideableGroupRowFooters.MyGridView grdView)
        {
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                if (column.FieldName == "AMOUNT_FC") column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC", true) + " (FC)";
                else if (column.FieldName == "UNIT_CD") column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM", true);
                else column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
            }
        }
        #endregion
    }
}
