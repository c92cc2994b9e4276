/*
 * Helper half of the stock transfer input form: it builds and checks the header record for a
 * transfer voucher, drives the lookup and exchange-rate popups from the focused grid column, and
 * copies and pastes detail rows inside the grid. checkValidWithGetChitData fills in a missing
 * voucher code and number from database counters, then returns a ChangeStore_Insert stamped with
 * the configured user and the client's network address. ShowHelpWindow opens modal pickers whose
 * selection handlers write back into the focused row. CopyOnGrid fills a set of form fields that
 * PasteOnGrid later reads, so a paste only works after a copy in the same form. A paste writes the
 * row's three-language descriptions back through save_chitDetailDescription.
 */
namespace AccountManager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using HideableGroupRowFooters;
    using System.Data.OleDb;
    using Excel = Microsoft.Office.Interop.Excel;
    using Utils;

    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region "    Protected Method Area    "
        /// <summary>
        /// Check Valid
        /// </summary>
        public ChangeStore_Insert checkValidWithGetChitData(AM_Enums.Change_Stock _changeType, string _chitCD, bool _autoChitNo, string _chitNo, DateTime _chitYMD, double _Amount)
        {
            // An empty code gets one from this form's GetMAXCode, which prefixes Common.VarUSERSN;
            // this is not the Common.GetMAXCode used further down. A code of only spaces skips
            // this block and is stopped by the blank check that follows.
            if (string.Equals(string.Empty, _chitCD))
            {
                _chitCD = StringUtil.IsNullOrWhiteSpace(_chitCD) ? GetMAXCode(string.Format("{0}-{1}", 1, "PCK")) : _chitCD;
            }

            String message;

            // A blank code here, whether passed in or because the lookup found no row, aborts the
            // save with a localized message built from two language keys.
            if (StringUtil.IsNullOrWhiteSpace(_chitCD))
            {
                message = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(message);
            }

            if (string.Equals(string.Empty, _chitCD))
            {
                if (this.cb_chitType.SelectedIndex != 0)
                {
                    _chitCD = StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode(string.Format("{0}-{1}", ((int)_changeType).ToString(), this.cb_chitType.Text)) : _chitCD;
                }
                else
                {
                    _chitCD = StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode(((int)_changeType).ToString()) : _chitCD;
                }
            }

            // With automatic numbering the number is built from the code and any number passed in
            // is ignored. Otherwise the passed number is kept, except in the AM_Enums.입력상태.수정
            // state, where it is rebuilt to match the currently chosen voucher type.
            if (_autoChitNo)
            {
                if (this.cb_chitType.SelectedIndex != 0)
                {
                    string[] values = _chitCD.Split('-');
                    if (values.Length > 0)
                    {
                        // Builds a four-part number from the voucher type text, the first
                        // dash-separated part of the code, the change type and the last part of
                        // the code. For example, code "A-B-C-D" with change type 2 and type text
                        // "X" gives "X-A-2-D", and the code "7-12" made above gives "X-7-2-12".
                        string chitNo = string.Format("{0}-{1}-{2}-{3}", this.cb_chitType.Text, values[0], (int)_changeType, values[values.Length - 1]);
                        _chitNo = chitNo;
                    }
                }
                else
                    _chitNo = string.Format("{0}-{1}", "PCK", _chitCD);
            }
            else
            {
                // Outside this state a manual number is used exactly as typed, and it only has to
                // be non-blank.
                if (this.inputState == AM_Enums.입력상태.수정)
                {
                    string[] values = _chitNo.Split('-');
                    // A five-part number keeps its middle parts and puts the type text into parts
                    // 0 and 3. For example, "A-B-C-D-E" with type text "X" becomes "X-B-C-X-E".
                    if (values.Length == 5 && this.cb_chitType.SelectedIndex != 0)
                    {
                        string receipt_no_new = string.Format("{0}-{1}-{2}-{3}-{4}", this.cb_chitType.Text, values[1], values[2], this.cb_chitType.Text, values[4]);
                        _chitNo = receipt_no_new;
                    }
                    else if (values.Length == 4 && this.cb_chitType.SelectedIndex != 0)
                    {
                        string code = Common.GetMAXCode(string.Format("{0}-{1}", ((int)_changeType).ToString(), this.cb_chitType.Text));
                        string[] codes = code.Split('-');
                        if (codes.Length > 0)
                        {
                            string receipt_no_new = string.Format("{0}-{1}-{2}-{3}", this.cb_chitType.Text, codes[0], (int)_changeType, codes[3]);
                            _chitNo = receipt_no_new;
                        }
                    }
                }
            }

            // This final check covers every path, including a manual number left empty outside the
            // edit state.
            if (StringUtil.IsNullOrWhiteSpace(_chitNo)) throw new Exception(BaseSingleton<LanguageManager>.Instance.getLanguage("InputChitNo", true));

            //IP Address
            string _NetworkInfor = Common.NetworkInformation();
            // Only the second comma-separated field of the network information string is kept, as
            // RECENT_IP, so that string must contain at least one comma.
            string[] _network = _NetworkInfor.Split(',');

            // The date is stored as eight digits in year, month, day order with the time dropped.
            // The amount is rounded to whole units with halves going away from zero, so 12.5
            // becomes 13 and -12.5 becomes -13. The same configured user id fills both the creator
            // and the modifier fields.
            return new ChangeStore_Insert()
            {
                CHANGE_STORE_CD = _chitCD,
                CHANGE_STORE_NO = _chitNo,
                CHANGE_TYPE = (int)_changeType,
                CHANGE_STORE_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                AMOUNT = Math.Round(_Amount, 0, MidpointRounding.AwayFromZero),
                USERID = BaseSingleton<Config>.Instance.configData.userID,
                Modify_UserID = BaseSingleton<Config>.Instance.configData.userID,
                RECENT_IP = _network[1]
            };
        }

        /// <summary>
        /// Runs the "getCD_info" query against the company database and returns
        /// "VarUSERSN-firstCell" from the first row. For example, VarUSERSN 7 and a cell value of
        /// 12 give "7-12". When no row comes back it returns an empty string, which
        /// checkValidWithGetChitData then rejects.
        /// </summary>
        private string GetMAXCode(string ChitCode)
        {
            string receipt_no_max = string.Empty;
            //Get Receipt No.
            String sqlCode = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getCD_info", new object[] { ChitCode });
            DataTable dtChitCode = null;
            dtChitCode = BaseSingleton<Net_Procedur>.Instance.executeTable(sqlCode, Net_DB.Net_DB_Company);

            if (dtChitCode != null && dtChitCode.Rows.Count > 0)
            {
                receipt_no_max = string.Format("{0}-{1}", Common.VarUSERSN, dtChitCode.Rows[0][0].ToString());
            }
            dtChitCode.Clear();
            return receipt_no_max;
        }

        /// <summary>
        /// Restores the description and inventory tables from their backups and then empties the
        /// backups, so a second call has no effect. Hashtable.Clone is shallow: the restored table
        /// holds the same value objects the backup held. A missing or empty backup leaves the
        /// current table untouched.
        /// </summary>
        private void ResetDataHashList()
        {
            if (null != chitDetailDescriptionHashListBackup && chitDetailDescriptionHashListBackup.Count > 0)
            {
                this.chitDetailDescriptionHashList = (System.Collections.Hashtable)chitDetailDescriptionHashListBackup.Clone();
                chitDetailDescriptionHashListBackup.Clear();
            }

            if (null != inventoryDataHashListBackup && inventoryDataHashListBackup.Count > 0)
            {
                this.inventoryDataHashList = (System.Collections.Hashtable)inventoryDataHashListBackup.Clone();
                inventoryDataHashListBackup.Clear();
            }
        }

        /// <summary>
        /// Records a per-key counter only while the form is in the AM_Enums.입력상태.수정 state, and a
        /// second call with the same key overwrites the value. In other states the call does
        /// nothing, so getChitDataNumList returns 0 for that key.
        /// </summary>
        private void setChitDataNumList(string key, int value)
        {
            if (this.inputState != AM_Enums.입력상태.수정) return;

            if (!chitDataNumList.ContainsKey(key))
            {
                chitDataNumList.Add(key, value);
            }
            else
            {
                chitDataNumList[key] = value;
            }
        }

        /// <summary>
        /// Returns 0 for an unknown key. Stored values are read back by converting their text form
        /// to an integer.
        /// </summary>
        private int getChitDataNumList(string key)
        {
            int num = 0;
            if (chitDataNumList.ContainsKey(key))
            {
                num = chitDataNumList[key].ToString().ToInt32();
            }
            return num;
        }

        #endregion

        #region "    Event Method Area    "
        /// <summary>
        /// Show Help Method
        /// </summary>
        private void ShowHelpWindow()
        {
            // With no data rows or no focused cell there is nothing to look up, so no popup opens.
            if (0 == grdView.DataRowCount) return;
            if (null == grdView.FocusedColumn) return;
            // 포커스 셀의 컬럼명
            string tag = grdView.FocusedColumn.FieldName;
            Exrate_Info exrateInfo;
            DataRowView dataRowView;

            // 그리드에 포커스가 있는지 없는지 등을 판단해서 팝업한다
            if (!tag.Equals(string.Empty))
            {
                // The code column and the name column of each pair open the same picker, so the
                // user can start a lookup from either one. Columns not listed here do nothing.
                switch (tag)
                {
                    case "PRODUCT_CD":
                        Show_Product();
                        break;
                    case "PRODUCT_NM":
                        Show_Product();
                        break;
                    case "STORE_FROM_CD": // FROM STORE CODE
                        Show_From_Store();
                        break;
                    case "STORE_FROM_NM":
                        Show_From_Store();
                        break;
                    
                    case "STORE_TO_CD": // TO STORE CODE
                        Show_To_Store();
                        break;
                    case "STORE_TO_NM":
                        Show_To_Store();                        
                        break;
                    // Reads the focused row's amounts, rate, currency type and bank rate into an
                    // Exrate_Info for the rate dialog. A row with no focused DataRowView ends the
                    // method before any dialog is shown.
                    case "FC_AMOUNT":
                        exrateInfo = new Exrate_Info();
                        dataRowView = (DataRowView)grdView.GetFocusedRow();
                        if (null == dataRowView) return;
                        exrateInfo.Amount = dataRowView.Row["AMOUNT"].ToString().ToDouble();
                        exrateInfo.FCAmount = dataRowView.Row["FC_AMOUNT"].ToString().ToDouble();
                        exrateInfo.Exrate = dataRowView.Row["FC_RATE"].ToString().ToDouble();
                        exrateInfo.FCType = dataRowView.Row["FC_TYPE"].ToString();
                        exrateInfo.BankExRate = dataRowView.Row["FC_BANK_RATE"].ToString().ToDouble();
                        // A stored FC_DATETIME is used as is. Without one, a voucher dated today
                        // uses the current time. For another day, the current hour, minute and
                        // second are added to the picker value: a picker value at midnight with
                        // the clock at 14:05:30 gives that day at 14:05:30. The addition is onto
                        // whatever time the picker value already holds.
                        if (null != dataRowView.Row["FC_DATETIME"])
                        {
                            if (!string.IsNullOrEmpty(dataRowView.Row["FC_DATETIME"].ToString()))
                            {
                                exrateInfo.FCDateTime = (DateTime)dataRowView.Row["FC_DATETIME"];
                            }
                            else
                            {
                                DateTime ChitDate = this.dateTimePickerChit.Value;
                                if (ChitDate.Date == DateTime.Today.Date)
                                    exrateInfo.FCDateTime = DateTime.Now;
                                else
                                {
                                    ChitDate = ChitDate.AddHours(DateTime.Now.Hour);
                                    ChitDate = ChitDate.AddMinutes(DateTime.Now.Minute);
                                    ChitDate = ChitDate.AddSeconds(DateTime.Now.Second);
                                    exrateInfo.FCDateTime = ChitDate;
                                }
                            }
                        }
                        else
                        {
                            DateTime ChitDate = this.dateTimePickerChit.Value;
                            if (ChitDate.Date == DateTime.Today.Date)
                                exrateInfo.FCDateTime = DateTime.Now;
                            else
                            {
                                ChitDate = ChitDate.AddHours(DateTime.Now.Hour);
                                ChitDate = ChitDate.AddMinutes(DateTime.Now.Minute);
                                ChitDate = ChitDate.AddSeconds(DateTime.Now.Second);
                                exrateInfo.FCDateTime = ChitDate;
                            }
                        }

                        // Mode 0 opens the dialog for the foreign amount. Exratetype records which
                        // column opened it, because the same frm_Exrate_GetData handler is
                        // attached for both columns. ShowDialog blocks until the dialog closes.
                        frmExrate frm_Exrate = new frmExrate(exrateInfo, 0);
                        Exratetype = 0;
                        frm_Exrate.Exrate_GetData += new DeleExrate(frm_Exrate_GetData);
                        frm_Exrate.StartPosition = FormStartPosition.CenterScreen;
                        frm_Exrate.ShowDialog();
                        break;
                    // Same as the foreign amount case, but the unit price and foreign unit price
                    // are also passed in, and the dialog opens in mode 1.
                    case "UNIT_PRICE_FC":
                        exrateInfo = new Exrate_Info();
                        dataRowView = (DataRowView)grdView.GetFocusedRow();
                        if (null == dataRowView) return;

                        exrateInfo.Amount = dataRowView.Row["AMOUNT"].ToString().ToDouble();
                        exrateInfo.FCAmount = dataRowView.Row["FC_AMOUNT"].ToString().ToDouble();
                        exrateInfo.UnitPrice = dataRowView.Row["UNIT_PRICE"].ToString().ToDouble();
                        exrateInfo.UnitPriceFC = dataRowView.Row["UNIT_PRICE_FC"].ToString().ToDouble();
                        exrateInfo.Exrate = dataRowView.Row["FC_RATE"].ToString().ToDouble();
                        exrateInfo.FCType = dataRowView.Row["FC_TYPE"].ToString();
                        exrateInfo.BankExRate = dataRowView.Row["FC_BANK_RATE"].ToString().ToDouble();
                        if (null != dataRowView.Row["FC_DATETIME"])
                        {
                            if (!string.IsNullOrEmpty(dataRowView.Row["FC_DATETIME"].ToString()))
                            {
                                exrateInfo.FCDateTime = (DateTime)dataRowView.Row["FC_DATETIME"];
                            }
                            else
                            {
                                DateTime ChitDate = this.dateTimePickerChit.Value;
                                if (ChitDate.Date == DateTime.Today.Date)
                                    exrateInfo.FCDateTime = DateTime.Now;
                                else
                                {
                                    ChitDate = ChitDate.AddHours(DateTime.Now.Hour);
                                    ChitDate = ChitDate.AddMinutes(DateTime.Now.Minute);
                                    ChitDate = ChitDate.AddSeconds(DateTime.Now.Second);
                                    exrateInfo.FCDateTime = ChitDate;
                                }
                            }
                        }
                        else
                        {
                            DateTime ChitDate = this.dateTimePickerChit.Value;
                            if (ChitDate.Date == DateTime.Today.Date)
                                exrateInfo.FCDateTime = DateTime.Now;
                            else
                            {
                                ChitDate = ChitDate.AddHours(DateTime.Now.Hour);
                                ChitDate = ChitDate.AddMinutes(DateTime.Now.Minute);
                                ChitDate = ChitDate.AddSeconds(DateTime.Now.Second);
                                exrateInfo.FCDateTime = ChitDate;
                            }
                        }

                        // Exratetype is set before ShowDialog so that it already holds 1 when the
                        // dialog raises Exrate_GetData.
                        frmExrate frm_Exrate1 = new frmExrate(exrateInfo, 1);
                        Exratetype = 1;
                        frm_Exrate1.Exrate_GetData += new DeleExrate(frm_Exrate_GetData);
                        frm_Exrate1.StartPosition = FormStartPosition.CenterScreen;
                        frm_Exrate1.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// Closes any open tooltip first so it does not stay above the modal picker. The chosen
        /// product comes back through productInfo_SelectProduct while the dialog is open.
        /// </summary>
        private void Show_Product()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
            frmProductInfo frm = new frmProductInfo(string.Empty,"1");
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectProduct += new frmProductInfo.ProductInfoEventHandler(productInfo_SelectProduct);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the store picker with its result routed to storefromInfo_SelectStore.
        /// Show_To_Store uses the same picker but routes the result to storetoInfo_SelectStore, and
        /// that handler is the only thing that tells the two apart.
        /// </summary>
        private void Show_From_Store()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
            frmStoreInfo frm = new frmStoreInfo(string.Empty);
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectStore += new frmStoreInfo.StoreInfoEventHandler(storefromInfo_SelectStore);
            frm.ShowDialog();
        }

        private void Show_To_Store()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
            frmStoreInfo frm = new frmStoreInfo(string.Empty);
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectStore += new frmStoreInfo.StoreInfoEventHandler(storetoInfo_SelectStore);
            frm.ShowDialog();
        }

        //Copy cell on grid:
        private void CopyOnGrid()
        {
            // Needs a focused column and a real data row. A negative handle, such as the new-item
            // row or a group row, is ignored.
            if (null == grdView.FocusedColumn || grdView.FocusedRowHandle < 0) return;
            DataRowView focusedRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            string FieldName = grdView.FocusedColumn.FieldName;
            // On the three code columns the copy remembers which column it came from and its code
            // and name pair. PasteOnGrid only pastes that pair into the same column. Any other
            // column clears the column marker and the code, but not the saved name.
            switch (FieldName)
            {
                case "PRODUCT_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "PRODUCT_CD";
                    if (focusedRow != null)
                    {
                        this.currentCodeCopy = focusedRow["PRODUCT_CD"].ToString();
                        this.currentNMCopy = focusedRow["PRODUCT_NM"].ToString();
                    }
                    break;
                case "STORE_FROM_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "STORE_FROM_CD";
                    if (focusedRow != null)
                    {
                        this.currentCodeCopy = focusedRow["STORE_FROM_CD"].ToString();
                        this.currentNMCopy = focusedRow["STORE_FROM_NM"].ToString();
                    }
                    break;
                case "STORE_TO_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "STORE_TO_CD";
                    if (focusedRow != null)
                    {
                        this.currentCodeCopy = focusedRow["STORE_TO_CD"].ToString();
                        this.currentNMCopy = focusedRow["STORE_TO_NM"].ToString();
                    }
                    break;                
                default:
                    this.hasCopyOnGrid = false;
                    this.currentColumnCopy = string.Empty;
                    this.currentCodeCopy = string.Empty;
                    break;
            }

            // When the grid is idle and has focus, the whole row's text is also saved and
            // hasCopyOnGrid is set, whichever column is focused. The system clipboard is cleared
            // so an ordinary paste does not insert outside text.
            if (focusedRow != null && grdView.State == GridState.Normal && grdView.IsFocusedView == true)
            {
                this.hasCopyOnGrid = true;
                this.description_viet_cpy = focusedRow["DESCRIPTION_VIET"].ToString();
                this.description_eng_cpy = focusedRow["DESCRIPTION_ENG"].ToString();
                this.description_kor_cpy = focusedRow["DESCRIPTION_KOR"].ToString();
                this.quantity_cpy = focusedRow["QUANTITY"].ToString();
                this.unitprice_cpy = focusedRow["UNIT_PRICE"].ToString();
                this.fc_unitprice_cpy = focusedRow["UNIT_PRICE_FC"].ToString();
                this.amount_cpy = focusedRow["AMOUNT"].ToString();
                this.fc_amount_cpy = focusedRow["FC_AMOUNT"].ToString();
                this.fc_type_cpy = focusedRow["FC_TYPE"].ToString();

                this.product_cd_cpy = focusedRow["PRODUCT_CD"].ToString();
                this.product_nm_cpy = focusedRow["PRODUCT_NM"].ToString();
                this.store_from_cd_cpy = focusedRow["STORE_FROM_CD"].ToString();
                this.store_from_nm_cpy = focusedRow["STORE_FROM_NM"].ToString();
                this.store_to_cd_cpy = focusedRow["STORE_TO_CD"].ToString();
                this.store_to_nm_cpy = focusedRow["STORE_TO_NM"].ToString();
                Clipboard.Clear();
            }
        }

        //Paste cell on grid:
        private void PasteOnGrid()
        {
            // Applies what CopyOnGrid saved to the focused row. The same focused column and row
            // handle rules apply.
            if (null == grdView.FocusedColumn || grdView.FocusedRowHandle < 0) return;
            DataRowView focusedRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            string FieldName = grdView.FocusedColumn.FieldName;
            switch (FieldName)
            {
                case "PRODUCT_CD":
                    // The assignment stores in hasCopyOnGrid whether the copied column matches
                    // this one. A mismatch therefore also blocks the whole-row paste below. On
                    // other columns hasCopyOnGrid keeps the value it had after the copy.
                    if (hasCopyOnGrid = this.currentColumnCopy == "PRODUCT_CD")
                    {
                        if (focusedRow != null)
                        {
                            focusedRow.Row["PRODUCT_CD"] = this.currentCodeCopy;
                            focusedRow.Row["PRODUCT_NM"] = this.currentNMCopy;
                        }
                    }
                    break;
                case "STORE_FROM_CD":
                    if (hasCopyOnGrid = this.currentColumnCopy == "STORE_FROM_CD")
                    {
                        if (focusedRow != null)
                        {
                            focusedRow.Row["STORE_FROM_CD"] = this.currentCodeCopy;
                            focusedRow.Row["STORE_FROM_NM"] = this.currentNMCopy;
                        }
                    }
                    break;
                case "STORE_TO_CD":
                    if (hasCopyOnGrid = this.currentColumnCopy == "STORE_TO_CD")
                    {
                        if (focusedRow != null)
                        {
                            focusedRow.Row["STORE_TO_CD"] = this.currentCodeCopy;
                            focusedRow.Row["STORE_TO_NM"] = this.currentNMCopy;
                        }
                    }
                    break;                
                default:
                    break;
            }

            // The whole-row paste overwrites codes, names, descriptions and the currency type.
            // Quantity, prices and amounts are written only when the copied text was non-empty, so
            // blank source cells keep the target's numbers.
            if (focusedRow != null && grdView.State == GridState.Normal && hasCopyOnGrid && grdView.IsFocusedView == true)
            {
                Clipboard.Clear();
                focusedRow["PRODUCT_CD"] = product_cd_cpy;
                focusedRow["PRODUCT_NM"] = product_nm_cpy;
                focusedRow["STORE_FROM_CD"] = store_from_cd_cpy;
                focusedRow["STORE_FROM_NM"] = store_from_nm_cpy;
                focusedRow["STORE_TO_CD"] = store_to_cd_cpy;
                focusedRow["STORE_TO_NM"] = store_to_nm_cpy;

                focusedRow.Row["DESCRIPTION_VIET"] = description_viet_cpy;
                focusedRow.Row["DESCRIPTION_ENG"] = description_eng_cpy;
                focusedRow.Row["DESCRIPTION_KOR"] = description_kor_cpy;

                if (!quantity_cpy.Equals("")) focusedRow.Row["QUANTITY"] = quantity_cpy;
                if (!unitprice_cpy.Equals("")) focusedRow.Row["UNIT_PRICE"] = unitprice_cpy;
                if (!fc_unitprice_cpy.Equals("")) focusedRow.Row["UNIT_PRICE_FC"] = fc_unitprice_cpy;
                if (!amount_cpy.Equals("")) focusedRow.Row["AMOUNT"] = amount_cpy;
                if (!fc_amount_cpy.Equals("")) focusedRow.Row["FC_AMOUNT"] = fc_amount_cpy;
                focusedRow.Row["FC_TYPE"] = fc_type_cpy;

                // Sends the pasted descriptions to the detail description store under this row's
                // detail code.
                save_chitDetailDescription();
            }
            // Runs even when nothing was pasted, and commits any pending edit on the focused row.
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Builds the three description entries for the focused row, with codes 1, 2 and 3 for
        /// VIET, ENG and KOR, all keyed by the row's CHANGE_STORE_DETAIL_CD. It passes them to
        /// frm_ChitDetailDescriptionWorkFinished. Empty description cells are sent as empty
        /// strings.
        /// </summary>
        public void save_chitDetailDescription()
        {
            if (null == grdView.FocusedColumn || grdView.FocusedRowHandle < 0) return;
            DataRowView focusedRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            string journalCD = focusedRow.Row["CHANGE_STORE_DETAIL_CD"].ToString();

            List<ChangeStoreDetailDescription_Insert> chitDetailDescription = new List<ChangeStoreDetailDescription_Insert>();
            ChangeStoreDetailDescription_Insert dtd1 = new ChangeStoreDetailDescription_Insert()
            {
                CHANGE_STORE_DETAIL_CD = journalCD,
                DESC_CD = 1,
                DESCRIPTION = focusedRow.Row["DESCRIPTION_VIET"].ToString(),
                LANG_TYPE = "VIET"
            };
            chitDetailDescription.Add(dtd1);

            ChangeStoreDetailDescription_Insert dtd2 = new ChangeStoreDetailDescription_Insert()
            {
                CHANGE_STORE_DETAIL_CD = journalCD,
                DESC_CD = 2,
                DESCRIPTION = focusedRow.Row["DESCRIPTION_ENG"].ToString(),
                LANG_TYPE = "ENG"
            };
            chitDetailDescription.Add(dtd2);

            ChangeStoreDetailDescription_Insert dtd3 = new ChangeStoreDetailDescription_Insert()
            {
                CHANGE_STORE_DETAIL_CD = journalCD,
                DESC_CD = 3,
                DESCRIPTION = focusedRow.Row["DESCRIPTION_KOR"].ToString(),
                LANG_TYPE = "KOR"
            };
            chitDetailDescription.Add(dtd3);
            frm_ChitDetailDescriptionWorkFinished(journalCD, chitDetailDescription);
        }

        /// <summary>
        /// Writes the chosen account code into whichever cell has focus, then commits the row. The
        /// target column depends on focus at the moment the selection arrives.
        /// </summary>
        public void accountCodeInfo_SelectAccountCode(AccountCode_Info info)
        {
            this.grdView.SetFocusedValue(info.AccountCD);
            this.grdView.UpdateCurrentRow();
        }
        #endregion        

        public bool checkValidWithFC_Type(List<ChangeStoreDetail_Insert> mChitDetail)
        {
            return true;
        }
    }
}
