/*
 * Works on the product rows of an inventory store-change grid. Edit handlers on price and
 * adjustment cells recompute the derived columns of the focused row. Choosing a store or product
 * refills quantity and average unit price from monthly figures. Callbacks from other forms
 * (inventory detail, description lists, exchange rate) write their results into the focused row or
 * into dictionaries keyed by detail code. Nearly everything acts on grdView's focused row, and the
 * exchange-rate callback can move focus down one row. Description editors live in three parallel
 * lists that must stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AM_Net_Manager;
using static AccountManager.AM_Enums;
using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;


namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the local unit price editor changes. The new price is taken from the editor
        /// text because the cell may not be committed yet, while quantity and the foreign price
        /// come from the focused row. Example: quantity 3 and price 12.5 give AMOUNT 37.5.
        /// </summary>
        private void item_EditValueChanged_UNITPRICE(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;

            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double unitPriceFc = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE_FC").ToString());
            double unitPrice = StringEx.ToDouble(item.Text);

            // The local amount is rounded to iNumberDegit2100 digits and the foreign amount to
            // Common.NUMBER_DIGIT, so the two currencies can use different precision.
            double amount = Math.Round(quantity * unitPrice,iNumberDegit2100);
            double amount_fc = Math.Round(quantity * unitPriceFc, Common.NUMBER_DIGIT);

            // Writing through the DataRowView of the focused handle updates the bound row
            // directly, so both amount cells refresh without a separate commit.
            System.Data.DataRowView View = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            View["FC_AMOUNT"] = amount_fc;
            View["AMOUNT"] = amount;
        }

        /// <summary>
        /// Treats any typed unit price adjustment as a reduction, since only its absolute value is
        /// subtracted, and fills the after-price, after-amount and adjustment columns from it.
        /// </summary>
        private void item_EditValueChanged_UNIT_PRICE_ADJUST(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;

            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double unitprice = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());
            double amount = StringEx.ToDouble(grdView.GetFocusedRowCellValue("AMOUNT").ToString());
            double unitpriceadjust = StringEx.ToDouble(item.Text);

            // An adjustment larger than the unit price is dropped to 0, which keeps
            // UNIT_PRICE_AFTER from going negative. Example: with price 100, typing 150 counts as
            // 0.
            if (Math.Abs(unitpriceadjust) > unitprice) unitpriceadjust = 0;

            // Example: quantity 4, price 100, amount 400 and a typed 15 give UNIT_PRICE_AFTER 85,
            // AMOUNT_ADJUST -60 and AMOUNT_AFTER 340. The price is rounded to 2 decimals and the
            // after-amount to a whole number.
            double after_unitprice = Math.Round(unitprice - Math.Abs(unitpriceadjust),2);
            double after_amount = quantity * -Math.Abs(unitpriceadjust);
            double amount_after = Math.Round(amount + after_amount,0);

            System.Data.DataRowView View = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            View["AMOUNT_AFTER"] = amount_after;
            View["UNIT_PRICE_AFTER"] = after_unitprice;
            // AMOUNT_ADJUST keeps the signed, unrounded change, so it is negative whenever an
            // adjustment applies. Rewriting the editor text below with a leading minus gives the
            // same result if the handler runs again, because only the absolute value is used.
            View["AMOUNT_ADJUST"] = after_amount;

            // 단가조정아일때 빼기부호를 추가 하기 위해 사용되어짐
            if (unitpriceadjust == 0)
                item.Text = "" + Math.Abs(unitpriceadjust);
            else
                item.Text = "-" + Math.Abs(unitpriceadjust);
        }


        /// <summary>
        /// Works the other way from the unit price adjustment: a typed amount reduction is spread
        /// over the quantity to get a per-unit adjustment.
        /// </summary>
        private void item_EditValueChanged_AMOUNT_ADJUST(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;

            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double unitprice = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());
            double amount = StringEx.ToDouble(grdView.GetFocusedRowCellValue("AMOUNT").ToString());
            double a_amount = StringEx.ToDouble(item.Text);

            // A reduction larger than the row's AMOUNT is dropped to 0, which keeps AMOUNT_AFTER
            // from going below zero.
            if (Math.Abs(a_amount) > amount) a_amount = 0;

            // Example: quantity 4, price 100, amount 400 and a typed 60 give UNIT_PRICE_ADJUST
            // -15, UNIT_PRICE_AFTER 85 and AMOUNT_AFTER 340.
            double after_unitprice = Math.Round((-Math.Abs(a_amount) / quantity),2);
            double unitprice_after = Math.Round(unitprice-Math.Abs(after_unitprice),2);
            double amount_after = Math.Round(amount - Math.Abs(a_amount),0);

            System.Data.DataRowView View = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            View["AMOUNT_AFTER"] = amount_after;
            View["UNIT_PRICE_AFTER"] = unitprice_after;
            View["UNIT_PRICE_ADJUST"] = after_unitprice;

            // 단가조정아일때 빼기부호를 추가 하기 위해 사용되어짐
            if (a_amount == 0)
                item.Text = "" + Math.Abs(a_amount);
            else
                item.Text = "-" + Math.Abs(a_amount);
                
        }

        /// <summary>
        /// Mirrors the local unit price handler, except the foreign price is read from the editor
        /// text and the local price from the row. Both amounts are recomputed from quantity either
        /// way.
        /// </summary>
        private void item_EditValueChanged_UNIT_PRICE_FC(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;

            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double unitPriceFc = StringEx.ToDouble(item.Text);
            double unitPrice = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());

            double amount = Math.Round(quantity * unitPrice,iNumberDegit2100);
            double amount_fc = Math.Round(quantity * unitPriceFc, Common.NUMBER_DIGIT);

            System.Data.DataRowView View = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            View["FC_AMOUNT"] = amount_fc;
            View["AMOUNT"] = amount;
        }
        private void item_EditValueChanged_AMOUNT(object sender, EventArgs e)
        {
        }

        private void item_EditValueChanged_FC_AMOUNT(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a new numeric text editor for a grid column. The same format string drives
        /// display, editing and the numeric mask, so typed and shown values share one format. Each
        /// call creates new font objects rather than sharing them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            item.HideSelection = true;
            item.AutoHeight = true;
            item.ValidateOnEnterKey = true;

            // 숫자칼럼 출력 폰트 설정
            item.Appearance.Font = new System.Drawing.Font("Verdana", 9);
            item.Appearance.Options.UseFont = true;
            item.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9);
            item.AppearanceFocused.Options.UseFont = true;
            item.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9);
            item.AppearanceReadOnly.Options.UseFont = true;


            // 숫자칼럼 formatting
            item.DisplayFormat.FormatString = formatString;
            item.EditFormat.FormatString = formatString;
            item.Mask.EditMask = formatString;
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // With the mask used as the display format, cells outside edit mode show the same
            // masked form as the editor.
            item.Mask.UseMaskAsDisplayFormat = true;

            return item;
        }
        /// <summary>
        /// Reads the focused row's numeric cells and counts an empty cell as 0 instead of parsing
        /// it. Returns at once when no data row is focused, for example when a group row has focus.
        /// </summary>
        private void calculationProduct()
        {
            DataRow row = grdView.GetFocusedDataRow();
            if (null == row) return;
            string columnName = grdView.FocusedColumn.FieldName;
            double df_qnt = row["QUANTITY"].ToString() != string.Empty ? StringEx.ToDouble(row["QUANTITY"].ToString()) : 0;
            double wt_amt = row["AMOUNT"].ToString() != string.Empty ? StringEx.ToDouble(row["AMOUNT"].ToString()) : 0;
            double df_amt = row["FC_AMOUNT"].ToString() != string.Empty ? StringEx.ToDouble(row["FC_AMOUNT"].ToString()) : 0;
            double wt_amtTotal = row["AMOUNT_TOTAL"].ToString() != string.Empty ? StringEx.ToDouble(row["AMOUNT_TOTAL"].ToString()) : 0;
            double df_exrate = row["FC_RATE"].ToString() != string.Empty ? StringEx.ToDouble(row["FC_RATE"].ToString()) : 0;
            double df_bankExrate = row["FC_BANK_RATE"].ToString() != string.Empty ? StringEx.ToDouble(row["FC_BANK_RATE"].ToString()) : 0;

            // 수량을 소수점 둘째 자리까지 Rounding 한다.
            df_qnt = Math.Round(df_qnt, 2);
            // The branch below is reached only for a nonzero quantity after rounding, so 0.004
            // rounds to 0 and skips it.
            if (0 != df_qnt)
            {
                if (columnName == "QUANTITY")
                {
                }
            }
        }

        /// <summary>
        /// Decides whether a group footer is drawn. It shows only when the parent group has more
        /// than one child and the row sits at the footer's level, so a group holding one row gets
        /// no footer that would repeat that row.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRowHandle)) return;
            int childCount = view.GetChildRowCount(parentRowHandle);
            e.Visible = childCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
        }

        /// <summary>
        /// Returns true when the account code starts with any prefix from the listed
        /// Account_C200_Manager fields. The match is by prefix, so longer sub-account codes under a
        /// listed prefix also count. Null or empty codes return false.
        /// </summary>
        private bool isInventoryAccount(string accCD)
        {
            bool retVal = false;
            if (!string.IsNullOrEmpty(accCD))
            {
                List<string> accList = new List<string>() { Account_C200_Manager._s002, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s158, Account_C200_Manager._s159, Account_C200_Manager._s511, Account_C200_Manager._s3387 };
                foreach (string item in accList)
                {
                    if (accCD.StartsWith(item))
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }



        /// <summary>
        /// Stores the inventory data for a detail code, replacing any earlier entry, then copies
        /// its amounts onto the focused row and sets HASINVENTORY to "1". The local amount is
        /// rounded to a whole number and the foreign amount to Common.NUMBER_DIGIT.
        /// </summary>
        private void frm_ProdutInputWorkFinished(string chitDetailCD, InventoryData inventoryData)
        {
            if (inventoryDataHashList.ContainsKey(chitDetailCD))
            {
                inventoryDataHashList[chitDetailCD] = inventoryData;
            }
            else
            {
                inventoryDataHashList.Add(chitDetailCD, inventoryData);
            }

            System.Data.DataRowView grdView_ = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (null != grdView_)
            {
                // BeginEdit and EndEdit group the column writes into one row edit.
                grdView_.Row.BeginEdit();

                grdView_.Row["HASINVENTORY"] = "1";
                grdView_.Row["AMOUNT"] = Math.Round(inventoryData.amount, 0);
                grdView_.Row["FC_AMOUNT"] = Math.Round(inventoryData.fc_amount, Common.NUMBER_DIGIT);

                // The currency type is copied from the first row of the input or output list whose
                // Value holds the matching info type. It is written both to the grid row and back
                // into inventoryData, so the stored entry carries it too.
                if (inventoryData.adjustType == AdjustType.입고)
                {
                    foreach (DataRow dr in inventoryData.inputList.Rows)
                    {
                        if (dr["Value"] is InventoryInput_Info)
                        {
                            InventoryInput_Info input = (InventoryInput_Info) dr["Value"];

                            grdView_.Row["FC_TYPE"] = input.fc_type;
                            inventoryData.fc_type = input.fc_type;

                            break;
                        }
                    }
                }
                // 매출채권 감소
                else if (inventoryData.adjustType == AdjustType.출고)
                {
                    foreach (DataRow dr in inventoryData.outputList.Rows)
                    {
                        if (dr["Value"] is InventoryOutput_Info)
                        {
                            InventoryOutput_Info outputTemp = (InventoryOutput_Info) dr["Value"];

                            grdView_.Row["FC_TYPE"] = outputTemp.fc_type;
                            inventoryData.fc_type = outputTemp.fc_type;

                            break;
                        }
                    }
                }

                grdView_.Row.EndEdit();
            }

            // amount_share is updated even when no row is focused, because this line sits outside
            // the focused-row check.
            amount_share = inventoryData.ShareAmount;
        }
        /// <summary>
        /// Keeps one description list per detail code; a later call for the same code replaces the
        /// whole list.
        /// </summary>
        private void frm_ChitDetailDescriptionWorkFinished(string _chitDetailCD, List<ChangeStoreDetailDescription_Insert> _chitDetailDescriptionList)
        {
            if (chitDetailDescriptionHashList.ContainsKey(_chitDetailCD))
            {
                chitDetailDescriptionHashList[_chitDetailCD] = _chitDetailDescriptionList;
            }
            else
            {
                chitDetailDescriptionHashList.Add(_chitDetailCD, _chitDetailDescriptionList);
            }
        }

        /// <summary>
        /// Removes one description line. The clicked button's index in buttonDescriptionList
        /// locates the matching text box and language lookup in the parallel lists, which is why
        /// the three lists must stay aligned.
        /// </summary>
        private void RemoveDescription_Click(object sender, EventArgs e)
        {
            int ix = buttonDescriptionList.FindIndex(button => (object) button == sender);
            TextEdit descTextEdit = textBoxDescriptionList[ix];
            LookUpEdit descLookUpEdit = lookUpEditDescriptionList[ix];
            string langType = descLookUpEdit.EditValue.ToString();

            if (inputState == AM_Enums.입력상태.수정)
            {
                // The detail code is read from grid row handle 0, not from the focused row.
                string chitDetailCD = grdView.GetRowCellValue(0, "CHANGE_STORE_CD").ToString();


                if (null != chitDetailCD)
                {
                    string checkChitDetailCD = "";
                    int chitDesciptionCount = getChitDataNumList(checkChitDetailCD);

                    // A deletion record is queued only when the stored description count is
                    // greater than the number of text boxes. DESC_CD is set before the box is
                    // removed from the list, so with 3 boxes it becomes 4.
                    if (chitDesciptionCount > textBoxDescriptionList.Count)
                    {
                        ChangeStoreDescription_Insert info = new ChangeStoreDescription_Insert();
                        info.CHANGE_STORE_CD = chitDetailCD;
                        info.DESC_CD = textBoxDescriptionList.Count + 1;
                        info.DESCRIPTION = descTextEdit.Text;
                        info.LANG_TYPE = langType;

                        CommonFunc.deleteChangeStoreDescriptionList.Add(info);
                    }
                }
            }

            // Controls are removed from the panel and from the lists before re-sorting, so
            // SortDescriptionControls lays out only the remaining lines. The splitter then moves
            // up by 30 pixels, one line's height.
            panelControl1.Controls.Remove(descTextEdit);
            panelControl1.Controls.Remove(descLookUpEdit);
            panelControl1.Controls.Remove((SimpleButton)sender);

            textBoxDescriptionList.Remove(descTextEdit);
            lookUpEditDescriptionList.Remove(descLookUpEdit);
            buttonDescriptionList.Remove((SimpleButton)sender);

            SortDescriptionControls();
            splMain.SplitterPosition -= 30;

            // language code에 따른 설명 리스트 조정
            DataView dv = (DataView)lookUpEditDescription.Properties.DataSource;
            // Each lookup filter hides languages already in use with clauses like " and VALUE <>
            // 'xx'". Removing the clause for the freed language, here and in every remaining
            // lookup, makes that language selectable again.
            dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");

            foreach (LookUpEdit item in lookUpEditDescriptionList)
            {
                dv = (DataView)item.Properties.DataSource;
                dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");
            }
        }

        /// <summary>
        /// Applies a chosen exchange rate to the focused row and returns when the focused handle is
        /// negative, for example on a group row. When Exratetype is 0 the returned amounts are
        /// copied as given. Otherwise the unit prices are copied and the amounts are recomputed
        /// from quantity.
        /// </summary>
        private void frm_Exrate_GetData(Exrate_Info data)
        {
            if (grdView.FocusedRowHandle < 0)
                return;

            System.Data.DataRowView gv = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (null != gv)
            {
                gv.BeginEdit();

                gv.Row["FC_RATE"] = Math.Round(data.Exrate, 2);
                gv.Row["FC_TYPE"] = data.FCType;
                gv.Row["FC_BANK_RATE"] = data.BankExRate;
                gv.Row["FC_DATETIME"] = data.FCDateTime;
                if (Exratetype == 0)
                {
                    gv.Row["AMOUNT"] = data.Amount;
                    gv.Row["FC_AMOUNT"] = data.FCAmount;
                }
                else
                {
                    gv.Row["UNIT_PRICE"] = data.UnitPrice;
                    gv.Row["UNIT_PRICE_FC"] = data.UnitPriceFC;
                    // The values are read back through the grid after the row was written. The
                    // variable named amount holds the local UNIT_PRICE and unitprice holds
                    // UNIT_PRICE_FC.
                    double quantity   = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
                    double unitprice   = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE_FC").ToString());
                    double amount   = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());

                    double amount_z = Math.Round(quantity * amount, iNumberDegit2100);
                    double amount_fc = Math.Round(quantity * unitprice, Common.NUMBER_DIGIT);

                    gv["FC_AMOUNT"] = amount_fc;
                    gv["AMOUNT"] = amount_z;
                }
                gv.EndEdit();
            }

            //환차손 대상 증빙 처리. 환율에 따라 자동생성
            if ( data.BankExRate != data.Exrate && data.BankExRate != 0 )
            {
                // Example: FCAmount 100 at bank rate 25000 and rate 24900 gives 2500000 and
                // 2490000 local, so difAmt is 10000. The absolute value means the sign of the
                // difference is not kept.
                double localAmt_forBank = Math.Round(data.BankExRate * data.FCAmount , 0);
                double localAmt_forGwan = Math.Round(data.Exrate * data.FCAmount , 0);

                double difAmt = 0;
                difAmt = Math.Abs(localAmt_forBank - localAmt_forGwan);

                DataTable detailDatas = getChitDetailDataTable();

                // If the next row's CHANGE_STORE_CD contains "_FC", that row is reused for the
                // difference. Otherwise a new row is appended. Either way focus moves down one row
                // onto it.
                System.Data.DataRowView fcInfo_next = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle + 1);
                string fcChitDetailCD_next = string.Empty;

                int cnt = detailDatas.Rows.Count;
                if (fcInfo_next != null && fcInfo_next["CHANGE_STORE_CD"].ToString().IndexOf("_FC") > -1)
                {
                    fcChitDetailCD_next = fcInfo_next["CHANGE_STORE_CD"].ToString();
                    if (fcChitDetailCD_next.IndexOf("_FC") > -1)
                    {
                        fcInfo_next.BeginEdit();
                        fcInfo_next["AMOUNT"] = difAmt.ToString();
                        fcInfo_next.EndEdit();

                        grdView.FocusedRowHandle += 1;
                    }
                }
                else
                {
                    DataRow newRow = detailDatas.NewRow();

                    DateTime dt = (DateTime) gv["FC_DATETIME"];
                    // The new row is stamped one minute after the focused row's FC_DATETIME. The
                    // difference amount is set only when the table already had rows before this
                    // one was added.
                    newRow["FC_DATETIME"] = dt.AddMinutes(1);

                    if (detailDatas.Rows.Count > 0)
                    {
                        newRow["AMOUNT"] = difAmt.ToString();
                    }

                    detailDatas.Rows.Add(newRow);

                    grdView.FocusedRowHandle += 1;
                }
            }

            // Commits the pending edits of whatever row is focused at this point, which can be the
            // moved-to row.
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Binds a lookup editor to a DataView that shows NAME and stores VALUE. A null view leaves
        /// the editor unchanged.
        /// </summary>
        private void setLookUpEditItems(DevExpress.XtraEditors.LookUpEdit lookUpEdit, DataView dataView)
        {
            if (null == dataView)
                return;

            lookUpEdit.DataBindings.Clear();

            lookUpEdit.Properties.DataSource = dataView;
            // The columns are populated from the data source after initialization, then every
            // column except NAME is hidden, so the dropdown shows one headerless column.
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "VALUE";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;

            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; ++i)
            {
                LookUpColumnInfo item = lookUpEdit.Properties.Columns[i];
                string fieldName = item.FieldName;
                if ("NAME" != fieldName)
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// When a product is picked in the grid editor, it looks up the product by the editor's
        /// display text and applies it to the focused row. Nothing happens when no row is focused.
        /// </summary>
        private void ProductCD_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.DataRowView drv = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (drv != null)
            {
                string Text = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Text;

                Product_Info Info = frmProductInfo.getDataSimple(Text, "3");
                productInfo_SelectProduct(Info);
            }
        }
        /// <summary>
        /// Returns either a month-to-date quantity or an average unit price for a product in a
        /// store. The period runs from day 01 of the chit date's month to the chit date. A wait
        /// form is shown for the lookup and closed before returning.
        /// </summary>
        private double SelectMonthInformationByStore(string sStoreCd, string sProductCD_Info, bool isGetQuantity, string sFC_Type)
        {
            Common.ShowWaitForm(this);

            DateTime ldte_PS_YM = this.dateTimePickerChit.Value;
            string ls_FromYMDT = string.Format("{0}{1:D2}01", ldte_PS_YM.Year, ldte_PS_YM.Month);
            string ls_ToYMDT = Common.DateTimeToString(ldte_PS_YM);
            int lint_DaysYM = DateTime.DaysInMonth(ldte_PS_YM.Year, ldte_PS_YM.Month);

            string ls_ProductCD_FromTo = sProductCD_Info;
            string ls_StoreCD = sStoreCd;
            double ans_value = 0;

            frmCalculatingPriceOutward frmcpoTemp = new frmCalculatingPriceOutward();
            // The foreign-currency average is computed here only for a price request that names a
            // currency. Quantity requests and local-price requests go to
            // SelectMonthInformationVND.
            if (!isGetQuantity && !string.IsNullOrEmpty(sFC_Type))
            {
                // A foreign unit price averages the stock held in that currency: its foreign amount
                // over its quantity (opening stock and inputs), as the local price does in local currency.
                double fcQuantity = 0, fcAmount = 0;
                foreach (DataRow r in frmcpoTemp.getPriceTable(ls_FromYMDT, ls_ToYMDT).Rows)
                {
                    // Rows must match the product and currency. The store is checked only when
                    // Common.INVENTORY_TYPE is nonzero and a store code is given, so otherwise
                    // stock from every store is pooled.
                    if ((string)r["PRODUCT_CD"] != (ls_ProductCD_FromTo ?? "") || (string)r["FC_TYPE"] != sFC_Type) continue;
                    if (Common.INVENTORY_TYPE != 0 && !string.IsNullOrEmpty(ls_StoreCD) && (string)r["STORE_CD"] != ls_StoreCD) continue;
                    // The opening columns are unboxed as double and the input columns as decimal,
                    // so each cell must hold exactly that boxed type or the cast throws.
                    fcQuantity += (double)r["OPEN_QUANTITY"] + (double)(decimal)r["INPUT_QUANTITY"];
                    fcAmount += (double)r["OPEN_AMOUNT_FC"] + (double)(decimal)r["INPUT_AMOUNT_FC"];
                }
                // Example: opening 10 units worth 50 plus input 30 units worth 170 gives 220 over
                // 40, or 5.5. A total quantity of zero returns 0 instead of dividing.
                ans_value = fcQuantity > 0 ? Math.Round(fcAmount / fcQuantity, 3) : 0;
            }
            else
                ans_value = frmcpoTemp.SelectMonthInformationVND(ls_FromYMDT, ls_ToYMDT, ls_ProductCD_FromTo, ls_StoreCD, isGetQuantity);

            frmcpoTemp = null;

            Common.CloseWaitForm();

            return ans_value;
        }
        /// <summary>
        /// Creates a new search lookup editor for the PRODUCT_CD column on every call and wires its
        /// change event to ProductCD_EditValueChanged. It does nothing when the column is not in
        /// the view.
        /// </summary>
        private void fillProductLookUpEdit()
        {
            DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns.ColumnByFieldName("PRODUCT_CD");
            if (null != col)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                repItem.EditValueChanged += new System.EventHandler(this.ProductCD_EditValueChanged);
                repItem.ShowPopupShadow = true;
                repItem.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repItem.AutoHeight = true;

                // 숫자칼럼 출력 폰트 설정
                repItem.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9);
                repItem.Appearance.Options.UseFont = true;
                repItem.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9);
                repItem.AppearanceDropDown.Options.UseFont = true;
                repItem.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9);
                repItem.AppearanceFocused.Options.UseFont = true;
                repItem.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9);
                repItem.AppearanceReadOnly.Options.UseFont = true;

                repItem.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repItem.NullText = string.Empty;

                // The display and value members both use the language-resolved PRODUCT_CD field
                // name, so the cell stores and shows the same product code column.
                repItem.DataSource = CommonFunc.getProduct;
                repItem.DisplayMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
                repItem.ValueMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

                col.ColumnEdit = repItem;
            }
        }

        /// <summary>
        /// Sets the chosen product on the focused row and fills its quantity and unit price from
        /// the month's figures for the row's source store. The local price is filled when FC_TYPE
        /// is empty and the foreign price otherwise. Both amounts are then recomputed and the row
        /// is committed.
        /// </summary>
        public void productInfo_SelectProduct(Product_Info info)
        {
            fillProductLookUpEdit();

            DataRow row = grdView.GetFocusedDataRow();

            if (null != row)
            {
                string StoreCD = row["STORE_FROM_CD"].ToString();
                string FC_Type = row["FC_TYPE"].ToString();

                row["PRODUCT_CD"] = info.ProductCD;
                row["PRODUCT_NM"] = info.ProductNM;
                // Every SelectMonthInformationByStore call here runs a separate monthly lookup
                // with its own wait form, so one selection performs two lookups.
                row["QUANTITY"] = SelectMonthInformationByStore(StoreCD, info.ProductCD, true, "");

                if (FC_Type == String.Empty)
                    row["UNIT_PRICE"] = SelectMonthInformationByStore(StoreCD, info.ProductCD, false, "");
                else
                    row["UNIT_PRICE_FC"] = SelectMonthInformationByStore(StoreCD, info.ProductCD, false, FC_Type);

                // For company code "2100" the local price and amount are rounded to whole numbers
                // away from zero, so 2.5 becomes 3 rather than the banker's 2. The price is
                // rounded even when only the foreign price was refilled.
                if(Config.Instance.configData.companyCD == "2100") 
                    row["UNIT_PRICE"] = Math.Round( Common.AsDouble(row["UNIT_PRICE"]), 0, MidpointRounding.AwayFromZero);

                double quantity = StringEx.ToDouble(row["QUANTITY"].ToString());
                double unitprice_fc = StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString());
                double unitprice = StringEx.ToDouble(row["UNIT_PRICE"].ToString());
                // Outside company "2100" the local amount is left unrounded, while the foreign
                // amount is always rounded to Common.NUMBER_DIGIT.
                double amount_z = quantity * unitprice;
                double amount_fc = Math.Round(quantity * unitprice_fc, Common.NUMBER_DIGIT);
                
                if (Config.Instance.configData.companyCD == "2100") 
                    amount_z = Math.Round(amount_z, 0, MidpointRounding.AwayFromZero);

                row["FC_AMOUNT"] = amount_fc;
                row["AMOUNT"] = amount_z;

                row["UNIT_NM"] = info.StockUnitNM;
            }

            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// When a source store is picked in the grid editor, it looks up the store by the editor's
        /// text and applies it to the focused row. Nothing happens when no row is focused.
        /// </summary>
        private void StoreFromCD_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.DataRowView drv = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (drv != null)
            {
                string Text = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Text;
                string FC_Type = drv["FC_TYPE"].ToString();

                Store_Info Info = frmStoreInfo.getDataSimple((sender as DevExpress.XtraEditors.SearchLookUpEdit).Text, "2");

                storefromInfo_SelectStore(Info);
            }
        }
        /// <summary>
        /// Follows the same steps as product selection, but uses the newly chosen store with the
        /// product already on the row. The quantity, price and amounts are refilled and the row is
        /// committed.
        /// </summary>
        public void storefromInfo_SelectStore(Store_Info info)
        {
            fillStorefromLookUpEdit();

            DataRow row = grdView.GetFocusedDataRow();

            if (null != row)
            {
                row["STORE_FROM_CD"] = info.StoreCD;
                row["STORE_FROM_NM"] = info.StoreNM;

                string ProductCD = row["PRODUCT_CD"].ToString();
                string FC_Type = row["FC_TYPE"].ToString();

                // If no product is set yet, the empty product code is still passed to the monthly
                // lookups.
                row["QUANTITY"] = SelectMonthInformationByStore(info.StoreCD, ProductCD, true, "");

                if (FC_Type == String.Empty)
                    row["UNIT_PRICE"] = SelectMonthInformationByStore(info.StoreCD, ProductCD, false, "");
                else
                    row["UNIT_PRICE_FC"] = SelectMonthInformationByStore(info.StoreCD, ProductCD, false, FC_Type);

                if (Config.Instance.configData.companyCD == "2100")
                    row["UNIT_PRICE"] = Math.Round(Common.AsDouble(row["UNIT_PRICE"]), 0, MidpointRounding.AwayFromZero);

                double quantity = StringEx.ToDouble(row["QUANTITY"].ToString());
                double unitprice_fc = StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString());
                double unitprice = StringEx.ToDouble(row["UNIT_PRICE"].ToString());

                double amount_z = quantity * unitprice;
                double amount_fc = Math.Round(quantity * unitprice_fc, Common.NUMBER_DIGIT);

                if (Config.Instance.configData.companyCD == "2100") 
                    amount_z = Math.Round(amount_z, 0, MidpointRounding.AwayFromZero);

                row["FC_AMOUNT"] = amount_fc;
                row["AMOUNT"] = amount_z;
            }

            grdView.UpdateCurrentRow();
        }
    }

}
