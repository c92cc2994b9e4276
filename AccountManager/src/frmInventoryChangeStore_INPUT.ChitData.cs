/*
 * Fills and refreshes the detail grid of an inventory store-change chit and the header and
 * description controls around it. Store lookups for grid cells come from CommonFunc.getStore, and
 * editing a store or currency cell writes store codes, quantity and prices back into the focused
 * row. Chit data arrive in two ways. setChitData appends a header row and merges detail rows into
 * the tables returned by the getChit...Table helpers. updateChitData reads those tables and pushes
 * their values into the form controls, and both paths end with the detail table bound to
 * dataGridViewDetail. Extra description rows are tracked in three parallel lists whose indexes
 * must stay aligned, and setEnabledInputcontrols sets panel, button and column editability from
 * inputState, chitType, user level and isLock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering.Helpers;

namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region from의 stock관련 함수 - STORE_CD 관련 LOOKUP
        /// <summary>
        /// Attaches a searchable store lookup as the in-cell editor of the STORE_CD grid column. If
        /// the view has no such column, nothing happens. Each call builds a new repository item,
        /// which replaces the column's previous editor.
        /// </summary>
        private void fillStorefromLookUpEdit()
        {
            GridColumn storefromCDgridColumn = grdView.Columns.ColumnByFieldName("STORE_CD");

            if (!(null == storefromCDgridColumn))
            {
                RepositoryItemSearchLookUpEdit storefromCDComboBox = new RepositoryItemSearchLookUpEdit();
                // Picking a store in the cell runs StoreFromCD_EditValueChanged.
                storefromCDComboBox.EditValueChanged += new EventHandler(StoreFromCD_EditValueChanged);
                storefromCDComboBox.ShowPopupShadow = true;
                storefromCDComboBox.ShowDropDown = ShowDropDown.SingleClick;
                storefromCDComboBox.AutoHeight = true;
                // The same 9-point Common.currentFont is applied to the normal, drop-down, focused
                // and read-only appearances. Each appearance also gets its UseFont flag set, which
                // DevExpress needs before it applies the font.
                storefromCDComboBox.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.Appearance.Options.UseFont = true;
                storefromCDComboBox.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceDropDown.Options.UseFont = true;
                storefromCDComboBox.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceFocused.Options.UseFont = true;
                storefromCDComboBox.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceReadOnly.Options.UseFont = true;
                storefromCDComboBox.BestFitMode = BestFitMode.BestFitResizePopup;
                // An empty NullText keeps cells with no value blank instead of showing placeholder
                // text.
                storefromCDComboBox.NullText = string.Empty;
                storefromCDComboBox.DataSource = CommonFunc.getStore;
                // DisplayMember and ValueMember are the same localized column name, so the cell
                // shows and stores the same value. The name returned by getLanguage("STORE_CD")
                // must match a column of CommonFunc.getStore, or the lookup cannot resolve values.
                storefromCDComboBox.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD");
                storefromCDComboBox.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD");
                storefromCDgridColumn.ColumnEdit = storefromCDComboBox;
            }
        }

        /// <summary>
        /// Reads the text of the editor that raised the event and looks that store up through
        /// frmStoreInfo.getDataSimple with "2". The resulting Store_Info goes to
        /// storetoInfo_SelectStore. Nothing happens when no row is focused.
        /// </summary>
        private void StoreToCD_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView currentRowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (currentRowView != null)
            {
                // The sender is cast with 'as', so it must be a SearchLookUpEdit for .Text to be
                // read.
                Store_Info getInfo = frmStoreInfo.getDataSimple((sender as SearchLookUpEdit).Text, "2");

                storetoInfo_SelectStore(getInfo);
            }
        }

        /// <summary>
        /// Writes the store's code and name into STORE_TO_CD and STORE_TO_NM of the focused data
        /// row, then commits the row. It is public, so it can also be called directly with any
        /// Store_Info.
        /// </summary>
        public void storetoInfo_SelectStore(Store_Info info)
        {
            // Re-attaches the STORE_CD editor before the row is written.
            fillStoretoLookUpEdit();

            DataRow currentRow = grdView.GetFocusedDataRow();

            // With no focused data row, the store values are dropped, but UpdateCurrentRow below
            // still runs.
            if (!(null == currentRow))
            {
                currentRow["STORE_TO_CD"] = info.StoreCD;
                currentRow["STORE_TO_NM"] = info.StoreNM;
            }
            // UpdateCurrentRow pushes the edited cell values to the bound DataTable, so summaries
            // and later reads see them.
            grdView.UpdateCurrentRow();
        }
        #endregion


        #region to의 stock관련 함수 - STORE_CD 관련 LOOKUP
        /// <summary>
        /// Same editor setup as fillStorefromLookUpEdit, bound to the same STORE_CD column, but
        /// EditValueChanged goes to StoreToCD_EditValueChanged. Whichever of the two methods ran
        /// last decides which handler the column's editor fires.
        /// </summary>
        private void fillStoretoLookUpEdit()
        {
            GridColumn storefromCDgridColumn = grdView.Columns.ColumnByFieldName("STORE_CD");

            if (!(null == storefromCDgridColumn))
            {
                RepositoryItemSearchLookUpEdit storefromCDComboBox = new RepositoryItemSearchLookUpEdit();
                storefromCDComboBox.EditValueChanged += new EventHandler(StoreToCD_EditValueChanged);
                storefromCDComboBox.ShowPopupShadow = true;
                storefromCDComboBox.ShowDropDown = ShowDropDown.SingleClick;
                storefromCDComboBox.AutoHeight = true;
                storefromCDComboBox.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.Appearance.Options.UseFont = true;
                storefromCDComboBox.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceDropDown.Options.UseFont = true;
                storefromCDComboBox.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceFocused.Options.UseFont = true;
                storefromCDComboBox.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                storefromCDComboBox.AppearanceReadOnly.Options.UseFont = true;
                storefromCDComboBox.BestFitMode = BestFitMode.BestFitResizePopup;
                storefromCDComboBox.NullText = string.Empty;
                storefromCDComboBox.DataSource = CommonFunc.getStore;
                storefromCDComboBox.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD");
                storefromCDComboBox.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD");

                // Assigning ColumnEdit replaces any editor set on this column earlier.
                storefromCDgridColumn.ColumnEdit = storefromCDComboBox;
            }
        }
        #endregion

        #region LookUpEdit_EditValueChanged
        /// <summary>
        /// Zeroes quantity and both prices for the focused row, then refills them from
        /// SelectMonthInformationByStore using the row's STORE_FROM_CD and PRODUCT_CD. An empty
        /// currency text puts the price in UNIT_PRICE; any other text puts it in UNIT_PRICE_FC and
        /// leaves UNIT_PRICE at 0.
        /// </summary>
        private void fcType_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView currentRowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (currentRowView == null)
                return;

            // Zeroing all three first means switching currency never leaves the other price column
            // holding an old value.
            currentRowView["QUANTITY"] = 0;
            currentRowView["UNIT_PRICE"] = 0;
            currentRowView["UNIT_PRICE_FC"] = 0;

            
            if (currentRowView != null)
            {
                string productCD = currentRowView["PRODUCT_CD"].ToString();
                string storefrom = currentRowView["STORE_FROM_CD"].ToString();
                // The sender must be a LookUpEdit; its display text is taken as the currency.
                string FC = (sender as LookUpEdit).Text;
                // The call with true fills QUANTITY and the call with false fills a price. For
                // example, currency "USD" gives QUANTITY from (true, ""), UNIT_PRICE 0 and
                // UNIT_PRICE_FC from (false, "USD").
                currentRowView["QUANTITY"] = SelectMonthInformationByStore(storefrom, productCD, true, "");
                if (FC == string.Empty)
                    currentRowView["UNIT_PRICE"] = SelectMonthInformationByStore(storefrom, productCD, false, "");
                else
                    currentRowView["UNIT_PRICE_FC"] = SelectMonthInformationByStore(storefrom, productCD, false, FC);
            }
        }
        #endregion

        /// <summary>
        /// Binds the detail grid to the detail table. When getChitDetailDataTable returns null, it
        /// first loads a table from the ChangeStoreDetail_Select procedure, using the selected chit
        /// type and an empty first argument.
        /// </summary>
        private void setDetailDataGridView()
        {
            DataTable dt = getChitDetailDataTable();

            if (null == dt)
            {
                // NONE is used when the chit type box has no value. Otherwise the edit value's
                // text goes through StringEx.ToInt32 and is cast to Change_Stock.
                AM_Enums.Change_Stock chitType = AM_Enums.Change_Stock.NONE;
                if (null != this.lookUpEditChitType.EditValue)
                {
                    chitType = (AM_Enums.Change_Stock)StringEx.ToInt32(this.lookUpEditChitType.EditValue.ToString());
                }

                // chitDS is replaced by a new DataSet, so tables it held before are gone. The null
                // check that follows is always true right after new.
                chitDS = new DataSet();
                if (!(null == chitDS))
                {
                    DataTable table = new DataTable();
                    DataTable tb = new DataTable();

                    // Three quoted arguments are passed: an empty string, the chit type as its
                    // integer value, and the language from Config.
                    string sqlQuery = string.Format(@"call ChangeStoreDetail_Select ('{0}','{1}','{2}')"
                                                    , string.Empty
                                                    , (int)chitType
                                                    , BaseSingleton<Config>.Instance.configData.languages);


                    tb = BaseSingleton<Net_Procedur>.Instance.executeTable(sqlQuery);

                    // The result is named CHANGE_STORE_DETAIL, copied into chitDS, and
                    // getChitDetailDataTable is then called again to pick up the table.
                    tb.TableName = "CHANGE_STORE_DETAIL";
                    table = tb.Copy();

                    chitDS.Tables.Add(table);
                    // AcceptChanges marks the loaded rows Unchanged, so they are not counted as
                    // added rows.
                    chitDS.AcceptChanges();
                    
                    dt = getChitDetailDataTable();
                }
            }

            this.dataGridViewDetail.DataSource = dt;

            // Called only after the new DataSource is set.
            setGridControlAttribute();
        }

        /// <summary>
        /// When the text editor raising the event is emptied, this clears MG_NM and MG_CD in the
        /// focused row; non-empty text changes nothing. Only handles of 0 or more are touched, so
        /// group rows and the new-item row, which have negative handles, are skipped.
        /// </summary>
        private void item_EditValueChanged_MG_NM(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit itemChgStoreNM = (DevExpress.XtraEditors.TextEdit)sender;
            String itemValue = itemChgStoreNM.Text.ToString();

            if (string.IsNullOrEmpty(itemValue))
            {
                //set focused row handle
                if (grdView != null && grdView.FocusedRowHandle >= 0)
                {
                    DataRowView currentRowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                    currentRowView["MG_NM"] = string.Empty;
                    currentRowView["MG_CD"] = string.Empty;
                    grdView.UpdateCurrentRow();
                }
            }
        }
        
        #region updateChitData()
        /// <summary>
        /// Copies the chit held in chitDS into the form. Header row 0 sets oldChitNo, the number
        /// box, the chit type combo, the date and the change type. Description rows fill the fixed
        /// description box and any added rows. Detail descriptions are copied into the detail table
        /// per language and joined into DESCRIPTION2, then the table is bound and summaries are
        /// rebuilt.
        /// </summary>
        private void updateChitData()
        {
            DataTable chitDataTable = getChitDataTable();
            DataTable chitDetailDataTable = getChitDetailDataTable();
            DataTable descripTable = getChitDescriptionTable();
            DataTable descripDetailTable = getChitDetailDescriptionTable();

            if (!(null == chitDS))
            {
                if (!(null == chitDataTable))
                {
                    if (chitDataTable.Rows.Count > 0)
                    {
                        // Only the first header row is read; any further header rows are ignored.
                        oldChitNo = chitDataTable.Rows[0]["CHANGE_STORE_NO"].ToString();
                        this.textBoxChitNo.Text = chitDataTable.Rows[0]["CHANGE_STORE_NO"].ToString();

                        // A number with exactly five dash-separated parts selects the combo item
                        // equal to its first part. For example, "AB-1-2-3-4" selects item "AB".
                        // Any other shape leaves cb_chitType as it was, and since the loop has no
                        // break, the last of several equal items wins.
                        string[] temp = this.textBoxChitNo.Text.Split('-');
                        if (temp.Length == 5)
                        {
                            if (cb_chitType.Properties.Items.Contains(temp[0]))
                            {
                                for (int a = 0; a < cb_chitType.Properties.Items.Count; a++)
                                {
                                    if (temp[0] == cb_chitType.Properties.Items[a].ToString())
                                    {
                                        cb_chitType.SelectedIndex = a;
                                    }
                                }
                            }
                        }


                        // Convert.ToDateTime throws if CHANGE_STORE_YMD is DBNull or cannot be
                        // parsed as a date.
                        this.dateTimePickerChit.Value = Convert.ToDateTime(chitDataTable.Rows[0]["CHANGE_STORE_YMD"]);
                        this.lookUpEditChitType.EditValue = chitDataTable.Rows[0]["CHANGE_TYPE"].ToString();
                    }

                    // count sends the first description row to the fixed textBoxDescription and
                    // lookUpEditDescription, and every later row to AddDescriptionControls.
                    int count = 0;

                    if (!(null == descripTable))
                    {
                        foreach (DataRowView rowView in descripTable.DefaultView)
                        {
                            DataRow dataRow = rowView.Row;

                            // AddDescriptionControls adds nothing once the company's description
                            // limit is reached, so rows beyond that limit are not shown.
                            if (count > 0)
                            {
                                AddDescriptionControls(dataRow["DESCRIPTION"].ToString(), dataRow["LANG_TYPE"]);
                            }
                            else
                            {
                                this.textBoxDescription.Text = dataRow["DESCRIPTION"].ToString();
                                this.lookUpEditDescription.EditValue = dataRow["LANG_TYPE"];
                            }

                            count++;
                        }

                        // Added description controls are enabled only in the AM_Enums.입력상태.입력
                        // state; the three lists are set separately.
                        bool isInputState = inputState == AM_Enums.입력상태.입력;
                        foreach (LookUpEdit item in lookUpEditDescriptionList)
                        {
                            item.Enabled = isInputState;
                        }
                        foreach (SimpleButton item in buttonDescriptionList)
                        {
                            item.Enabled = isInputState;
                        }
                        foreach (TextEdit item in textBoxDescriptionList)
                        {
                            item.Enabled = isInputState;
                        }
                    }


                    /* display detailed description for all chit detail items */
                    if (!(null == descripDetailTable))
                    {
                        // Maps each detail code to a comma-joined list of its descriptions, in
                        // view order. For example, rows (D1, "a") and (D1, "b") give D1 -> "a,b".
                        Hashtable tmpHashTable = new Hashtable();

                        string currentIndexStr = string.Empty;

                        for (int j = 0; j < descripDetailTable.DefaultView.Count; j++)
                        {
                            DataRowView rowView = descripDetailTable.DefaultView[j];
                            DataRow dataRow = rowView.Row;

                            string cd = dataRow["CHANGE_STORE_DETAIL_CD"].ToString();
                            string descStr = dataRow["DESCRIPTION"].ToString();
                            string type = dataRow["LANG_TYPE"].ToString();

                            if (tmpHashTable.ContainsKey(cd))
                            {
                                tmpHashTable[cd] = tmpHashTable[cd] + "," + descStr;
                            }
                            else
                            {
                                tmpHashTable.Add(cd, descStr);
                            }

                            // Each description is also written into the DESCRIPTION_ + LANG_TYPE
                            // column of every detail row with the same code, so LANG_TYPE ENG
                            // fills DESCRIPTION_ENG. A LANG_TYPE with no matching column throws.
                            // This step scans all detail rows for each description row.
                            foreach (DataRow tmpCell in chitDetailDataTable.Rows)
                            {
                                string tmpCellIndex = tmpCell["CHANGE_STORE_DETAIL_CD"].ToString();

                                if (tmpCellIndex.Equals(cd))
                                {
                                    tmpCell["DESCRIPTION_" + type] = descStr;
                                }
                            }
                        }


                        /* In hash table, set values into chit detail description's column */
                        foreach (DataRow detail in chitDetailDataTable.Rows)
                        {
                            // Detail rows with no description rows keep whatever DESCRIPTION2
                            // already held.
                            string cd = detail["CHANGE_STORE_DETAIL_CD"].ToString();

                            if (tmpHashTable.ContainsKey(cd))
                            {
                                detail["DESCRIPTION2"] = tmpHashTable[cd].ToString();
                            }
                        }

                    }

                    // Only logs an error trace; the grid is still bound below with the null table.
                    if (null == chitDetailDataTable)
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, " null == chitDetailDataTable!!!");
                    }
                }
            }

            // Runs even when chitDS is null, binding whatever getChitDetailDataTable returned.
            this.dataGridViewDetail.DataSource = chitDetailDataTable;
            setGridColumnSummaryItem();
        }
        #endregion

        #region setGridColumnSummaryItem()
        /// <summary>
        /// Rebuilds sum summaries for the fields chitType selects: AMOUNT and FC_AMOUNT for
        /// Change_Store, AMOUNT_ADJUST for Change_Amount, and QUANTITY_ADJUST for Change_Quantity.
        /// Each selected column gets a group summary and a footer summary with the same format.
        /// Only group summaries are cleared for the whole view, so footer summaries on other
        /// columns are left untouched.
        /// </summary>
        private void setGridColumnSummaryItem()
        {
            grdView.GroupSummary.Clear();
            string strFormat = string.Empty;
            foreach (GridColumn col in grdView.Columns)
            {
                if (chitType == AM_Enums.Change_Stock.Change_Store)
                {
                    if (col.FieldName == "AMOUNT")
                    {
                        strFormat = "N0";
                    }
                    else if (col.FieldName == "FC_AMOUNT")
                    {
                        // FC_AMOUNT uses Common.NUMBER_DIGIT decimals, so 2 gives "N2" and 1234.5
                        // shows as 1,234.50 in an en-US culture. AMOUNT uses "N0", which shows
                        // 1,235.
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        strFormat = string.Empty;
                    }
                    if (string.Empty != strFormat)
                    {
                        GridGroupSummaryItem GroupSummaryItem = new GridGroupSummaryItem();
                        GroupSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        GroupSummaryItem.FieldName = col.FieldName;
                        GroupSummaryItem.Column = col;
                        GroupSummaryItem.DisplayFormat = "{0:" + strFormat + "}";
                        grdView.GroupSummary.Add(GroupSummaryItem);

                        // The footer summary is cleared before its sum is added so each column
                        // shows one total, as the group summaries are above.
                        col.Summary.Clear();

                        GridColumnSummaryItem sum = new GridColumnSummaryItem();
                        sum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        sum.FieldName = col.FieldName;
                        sum.DisplayFormat = "{0:" + strFormat + "}";
                        col.Summary.Add(sum);
                    }
                }
                else if (chitType == AM_Enums.Change_Stock.Change_Amount)
                {
                    if (col.FieldName == "AMOUNT_ADJUST")
                    {
                        strFormat = "N0";
                    }
                    else 
                    {
                        strFormat = string.Empty;
                    }
                    if (string.Empty != strFormat)
                    {
                        GridGroupSummaryItem GroupSummaryItem = new GridGroupSummaryItem();
                        GroupSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        GroupSummaryItem.FieldName = col.FieldName;
                        GroupSummaryItem.Column = col;
                        GroupSummaryItem.DisplayFormat = "{0:" + strFormat + "}";
                        grdView.GroupSummary.Add(GroupSummaryItem);

                        col.Summary.Clear();

                        GridColumnSummaryItem sum = new GridColumnSummaryItem();
                        sum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        sum.FieldName = col.FieldName;
                        sum.DisplayFormat = "{0:" + strFormat + "}";
                        col.Summary.Add(sum);
                    }
                }

                else if (chitType == AM_Enums.Change_Stock.Change_Quantity)
                {
                    if (col.FieldName == "QUANTITY_ADJUST")
                    {
                        // Quantity adjustments are totalled with two decimals, while amount totals
                        // above use none.
                        strFormat = "N2";
                    }
                    else
                    {
                        strFormat = string.Empty;
                    }
                    if (string.Empty != strFormat)
                    {
                        GridGroupSummaryItem GroupSummaryItem = new GridGroupSummaryItem();
                        GroupSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        GroupSummaryItem.FieldName = col.FieldName;
                        GroupSummaryItem.Column = col;
                        GroupSummaryItem.DisplayFormat = "{0:" + strFormat + "}";
                        grdView.GroupSummary.Add(GroupSummaryItem);

                        col.Summary.Clear();

                        GridColumnSummaryItem sum = new GridColumnSummaryItem();
                        sum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        sum.FieldName = col.FieldName;
                        sum.DisplayFormat = "{0:" + strFormat + "}";
                        col.Summary.Add(sum);
                    }
                }
            }
        }
        #endregion

        #region setChitData(ChitInfo chitInfo)
        /// <summary>
        /// Loads a ChitInfo into the form and tables: chit number box and type combo, date, one
        /// appended header row built from CHIT_INFO.CHIT_INFO, merged detail rows, description
        /// controls, and the detail description hash list. It returns without changing anything
        /// when the ChitInfo or either table is null.
        /// </summary>
        private void setChitData(ChitInfo chitInfo)
        {
            if (null == chitInfo)
                return;

            DataTable chitDataTable = getChitDataTable();
            if (null == chitDataTable)
                return;

            DataTable chitDetailDataTable = getChitDetailDataTable();
            if (null == chitDetailDataTable)
                return;

            // Only an empty string counts as having no number. In that case the box is made
            // read-only and shows the localized MSG_AUTO_INSERT text.
            if (string.Empty == chitInfo.CHIT_NO)
            {
                textBoxChitNo.Properties.ReadOnly = true;
                this.textBoxChitNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_AUTO_INSERT");
            }
            else
            {
                textBoxChitNo.Text = chitInfo.CHIT_NO;

                // Same five-part rule as in updateChitData: the first dash-separated part selects
                // the matching cb_chitType item.
                string[] temp = chitInfo.CHIT_NO.Split('-');
                if (temp.Length == 5)
                {
                    if (cb_chitType.Properties.Items.Contains(temp[0]))
                    {
                        for (int a = 0; a < cb_chitType.Properties.Items.Count; a++)
                        {
                            if (temp[0] == cb_chitType.Properties.Items[a].ToString())
                            {
                                cb_chitType.SelectedIndex = a;
                            }
                        }
                    }
                }
            }


            dateTimePickerChit.Value = chitInfo.CHIT_YMD;

            DataRow getChitDataRow = chitDataTable.NewRow();

            getChitDataRow["CHIT_TYPE"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_TYPE;
            getChitDataRow["CHIT_CD"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_CD;
            getChitDataRow["CHIT_NO"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_NO;
            // CHIT_YMD arrives as text and is converted with Common.StringToDateTime.
            getChitDataRow["CHIT_YMD"] = Common.StringToDateTime(chitInfo.CHIT_INFO.CHIT_INFO.CHIT_YMD);
            getChitDataRow["AMOUNT"] = chitInfo.CHIT_INFO.CHIT_INFO.AMOUNT;
            string username = "";
            // Reads all users not flagged deleted (ISDEL null or not '1'), then filters in memory
            // for the chit's USERID to get its display name. With no result table or no match,
            // USERNM stays empty.
            DataSet dataset = BaseSingleton<Net_Procedur>.Instance.execute("SELECT USERID, USERNM FROM user_info WHERE (ISDEL IS NULL OR ISDEL != '1')");
            if (dataset != null && dataset.Tables.Count > 0)
            {
                // Single quotes are doubled so the id stays a valid literal inside the
                // DataTable.Select expression; for example ab'c becomes 'ab''c'. A null USERID is
                // treated as empty.
                string userIdFilter = (chitInfo.CHIT_INFO.CHIT_INFO.USERID ?? string.Empty).Replace("'", "''");
                DataRow[] drs = dataset.Tables[0].Select("USERID = '" + userIdFilter + "'");
                if (drs != null && drs.Length > 0)
                {
                    username = drs[0]["USERNM"].ToString();
                }
            }
            getChitDataRow["USERNM"] = username;
            getChitDataRow["USERID"] = chitInfo.CHIT_INFO.CHIT_INFO.USERID;
            getChitDataRow["Modify_UserID"] = chitInfo.CHIT_INFO.CHIT_INFO.Modify_UserID;
            getChitDataRow["ISEXCEL"] = chitInfo.CHIT_INFO.CHIT_INFO.ISEXCEL;

            // The header row is appended, not swapped in, so each call adds another row to
            // chitDataTable.
            chitDataTable.Rows.Add(getChitDataRow);


            // Merges a copy, so grid edits to the detail table do not reach
            // chitInfo.CHIT_DETAIL_DT. DataTable.Merge updates rows whose primary keys match
            // instead of adding duplicates.
            chitDetailDataTable.Merge(chitInfo.CHIT_DETAIL_DT.Copy());

            DataTable descripTable = getChitDescriptionTable();

            // descripTable is only null-checked. The descriptions come from
            // chitInfo.stCHIT_DESCRIPTION: the first goes to the fixed controls and the rest
            // through AddDescriptionControls.
            if (!(null == descripTable))
            {
                int count = 0;

                foreach (chitDescription_Insert description in chitInfo.stCHIT_DESCRIPTION)
                {
                    if (count > 0)
                    {
                        AddDescriptionControls(description.DESCRIPTION, description.LANG_TYPE);
                    }
                    else
                    {
                        this.textBoxDescription.Text = description.DESCRIPTION;
                        this.lookUpEditDescription.EditValue = description.LANG_TYPE;
                    }

                    count++;
                }
            }


            chitDetailDescriptionHashList = chitInfo.chitDetailDescriptionHashList;
        }
        #endregion

        #region setGridColumnName(MyGridView grdView)
        /// <summary>
        /// Sets layout options on the given view and gives each column a localized caption, using
        /// the field name as the key. The three DESCRIPTION_ language columns join the DESCRIPTION2
        /// caption with lblVIET, lblENG or lblKOR. Only visible columns are resized by
        /// Common.SetWithForGird with the detail grid's font.
        /// </summary>
        private void setGridColumnName(HideableGroupRowFooters.MyGridView grdView)
        {
            grdView.OptionsView.ColumnAutoWidth = false;
            // Group footers are always shown, so the group summaries from setGridColumnSummaryItem
            // have a place to appear; ShowFooter shows the column totals.
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            grdView.OptionsView.ShowFooter = true;

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];

                if (col.FieldName == "DESCRIPTION_VIET")
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET");
                }
                else if (col.FieldName == "DESCRIPTION_ENG")
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG");
                }
                else if (col.FieldName == "DESCRIPTION_KOR")
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR");
                }
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                if (col.Visible)
                {
                    Common.SetWithForGird(this.dataGridViewDetail.Font, col);
                }
            }

        }
        #endregion


        #region description controls util method - AddDescriptionControls, setEnabledInputcontrols, InitDescription, SortDescriptionControls, getDescriptionControlPoint
        /// <summary>
        /// Adds one extra description row (language lookup, button and text box) only while the
        /// count including the fixed first row stays below descriptionCount. descriptionCount is 2
        /// for VIET_ENG and 1 for VIET; other company types keep its current value. For example,
        /// VIET_ENG with no extra rows passes 0+1 &lt; 2 and adds a row; the next call fails 1+1
        /// &lt; 2; with VIET, no row is ever added.
        /// </summary>
        void AddDescriptionControls(string descriptionText, object langTypeforComboBox)
        {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG) descriptionCount = 2; 
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET) descriptionCount = 1;
            if (textBoxDescriptionList.Count + 1 < descriptionCount)
            {

                // 전표적요 영어, 전표적요 베트남,
                lookUpEditDescriptionList.Add(createDescriptionComboBox(langTypeforComboBox));
                buttonDescriptionList.Add(createDescriptionButton());
                textBoxDescriptionList.Add(createDescriptionTextBox(descriptionText));

                // Each added row grows the top splitter panel by 30 pixels. currentIndex advances
                // by 3 for the three new controls, and the grid's tab index is set just after
                // them.
                splMain.SplitterPosition = splMain.SplitterPosition + 30;
                currentIndex = currentIndex + 3;
                this.dataGridViewDetail.TabIndex = currentIndex + 1;

                // In the 수정 state, adding a row removes the last entry of
                // CommonFunc.deleteChitDescriptionList. It also moves currentIndex back by 2 and
                // sets the grid's TabIndex to currentIndex itself.
                if (inputState == AM_Enums.입력상태.수정)
                {
                    int count = CommonFunc.deleteChitDescriptionList.Count;
                    if (count > 0)
                    {
                        CommonFunc.deleteChitDescriptionList.RemoveAt(count - 1);
                        currentIndex = currentIndex - 2;
                        this.dataGridViewDetail.TabIndex = currentIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables the header panel controls, then sets the action buttons from
        /// inputState, user level and isLock, and sets which grid columns are editable. When
        /// enabling in the 입력 state, it first resets the descriptions and empties the chit number.
        /// </summary>
        private void setEnabledInputcontrols(bool isEnable)
        {
            if (isEnable)
            {
                if (inputState.Equals(AM_Enums.입력상태.입력))
                {
                    InitDescription();
                    this.textBoxChitNo.Text = string.Empty;
                }
            }

            foreach (Control control in this.panelControl1.Controls)
            {
                string name = control.Name;

                // When enabling, buttonAutoInputChitNo keeps its current state in 수정, and
                // lookUpEditChitType keeps its state in 입력 once chitType is not NONE. When
                // disabling, every panel control is turned off.
                if (inputState.Equals(AM_Enums.입력상태.수정))
                {
                    if (isEnable && name == "buttonAutoInputChitNo")
                        continue;
                }
                else if (inputState.Equals(AM_Enums.입력상태.입력))
                {
                    if (isEnable && chitType != AM_Enums.Change_Stock.NONE && name == "lookUpEditChitType")
                        continue;
                }

                control.Enabled = isEnable;
            }

            foreach (Control control in this.panelActionButton.Controls)
            {
                string name = control.Name;

                // Each button starts from inputState: modify and print in 조회, save outside 조회,
                // delete outside 입력. Any of them is then forced off for user level
                // Common.USER_LV[4]. Modify, save and delete are also forced off when isLock is
                // "1", but print ignores the lock; other controls are not touched.
                switch (name)
                {
                    case "buttonModify": control.Enabled = inputState == AM_Enums.입력상태.조회; 
                        if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        { control.Enabled = false; }

                        if (isLock == "1")
                            control.Enabled = false;
                        break;
                    case "buttonSave": control.Enabled = !(inputState == AM_Enums.입력상태.조회); 
                        if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        { control.Enabled = false; }
                        if (isLock == "1")
                            control.Enabled = false;
                        break;
                    case "buttonDelete": control.Enabled = !(inputState == AM_Enums.입력상태.입력);
                        if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        { control.Enabled = false; }
                        if (isLock == "1")
                            control.Enabled = false;
                        break;
                    case "buttonPrint": control.Enabled = inputState == AM_Enums.입력상태.조회;
                        if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        { control.Enabled = false; }
                        break;
                }
            }

            // VAT, InventoryAsset and the three DESCRIPTION_ language columns stay editable
            // whatever isEnable is; every other column follows isEnable.
            foreach(DevExpress.XtraGrid.Columns.GridColumn gridCol in this.grdView.Columns)
            {
                if (gridCol.FieldName == "VAT" || gridCol.FieldName == "InventoryAsset")
                {
                    gridCol.OptionsColumn.AllowEdit = true;
                    continue;
                }else 
                if (gridCol.FieldName == "DESCRIPTION_VIET" || gridCol.FieldName == "DESCRIPTION_ENG" || gridCol.FieldName == "DESCRIPTION_KOR")
                {
                    gridCol.OptionsColumn.AllowEdit = true;
                    continue;
                }
                gridCol.OptionsColumn.AllowEdit = isEnable;
            }
        }

        /// <summary>
        /// Empties the fixed description box and selects the first language item if the lookup has
        /// any. It then removes each added description row through RemoveDescription_Click.
        /// </summary>
        void InitDescription()
        {
            this.textBoxDescription.Text = string.Empty;

            int count = LookUpEditEx.GetCount(lookUpEditDescription);
            if (count > 0)
            {
                this.lookUpEditDescription.ItemIndex = 0;
            }

            // The buttons are copied to an array first, so the loop is unaffected if
            // RemoveDescription_Click takes entries out of buttonDescriptionList.
            SimpleButton[] tempButtons = new SimpleButton[buttonDescriptionList.Count];
            buttonDescriptionList.CopyTo(tempButtons);
            foreach (SimpleButton button in tempButtons)
            {
                // The handler is called with null EventArgs, so it must not rely on e.
                RemoveDescription_Click(button, null);
            }
        }

        /// <summary>
        /// Restacks the added description rows in list order, starting from the fixed text box's Y.
        /// Each row is placed relative to the previous row's button. textBoxDescriptionList and
        /// lookUpEditDescriptionList must hold at least as many entries as buttonDescriptionList.
        /// </summary>
        void SortDescriptionControls()
        {
            int loc_y = this.textBoxDescription.Location.Y;
            int lastIndex = 0;
            foreach (SimpleButton button in buttonDescriptionList)
            {
                button.Location = getDescriptionControlPoint(button, loc_y);
                textBoxDescriptionList[lastIndex].Location = getDescriptionControlPoint(textBoxDescriptionList[lastIndex], loc_y);
                lookUpEditDescriptionList[lastIndex].Location = getDescriptionControlPoint(lookUpEditDescriptionList[lastIndex], loc_y);

                loc_y = button.Location.Y;
                lastIndex++;
            }
        }

        /// <summary>
        /// Gives the position for a new control of the given kind: under the last added text box,
        /// or under the fixed text box when none has been added, at the X of the matching fixed
        /// control. Text boxes and buttons go 7 pixels below and lookups 8; for example, a last
        /// text box at Y 40 with a fixed box height of 20 gives Y 67. Any other type gets (0, 0).
        /// </summary>
        private Point getDescriptionControlPoint(object _control)
        {
            Type eof_Future = _control.GetType();

            int loc_y = textBoxDescriptionList.Count > 0 ? textBoxDescriptionList[textBoxDescriptionList.Count - 1].Location.Y : this.textBoxDescription.Location.Y;

            // The type test compares exact runtime types, so a subclass of TextEdit, LookUpEdit or
            // SimpleButton falls through to (0, 0).
            if (eof_Future == typeof(TextEdit))
            {
                return new Point(this.textBoxDescription.Location.X,
                                 loc_y + this.textBoxDescription.Height + 7);
            }
            else if (eof_Future == typeof(LookUpEdit))
            {
                return new Point(this.lookUpEditDescription.Location.X,
                                 loc_y + this.lookUpEditDescription.Height + 8);
            }
            else if (eof_Future == typeof(SimpleButton))
            {
                return new Point(this.buttonDescription.Location.X,
                                 loc_y + this.buttonDescription.Height + 7);
            }
            else
                return new Point(0, 0);
        }
        #endregion

    }
}
