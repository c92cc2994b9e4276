/*
 * Builds and formats the two grids on the carry-forward form: the account list grid (grdView, the
 * default view of a grid control) and the detail grid gridView1, which shows opening balances for
 * the selected account. Selecting a list row runs setTargetGrid. For the 거래처, 부서 or 은행 input types
 * it loads detail rows through Net_PcsOpeningBalance; otherwise it copies the selected account row
 * into a one-row table. Either way it then sets editability, captions, number formats, sums and
 * currency column visibility from the currency checkboxes. saveData inserts the focused row,
 * reloads the list and reselects it, and deleteData calls the same procedure with a caller-given
 * mode. The two haveFCNumberGridView1 overloads report whether the foreign-currency amounts on a
 * detail row total anything other than zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.BandedGrid;

using Utils;
using HideableGroupRowFooters;
using AM_Net_Manager;

namespace AccountManager
{
    public partial class frmCarryForwardInfo : DevExpress.XtraEditors.XtraForm
    {
        #region common function
        /// <summary>
        /// Prepares the account list grid: hides bookkeeping columns, pins the account code and
        /// name columns to the left, restores saved widths, makes every column read-only and
        /// decides which name and currency columns show. The lookups by field name expect SN,
        /// ISABLEINPUT, ISABLETYPE, LEVEL, ACC_CD and the three ACCTITLE_NM columns to exist.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns at once when there is no grid or default view; the cast below expects the
            // default view to be a GridView.
            if (null == grid || null == grid.DefaultView) return;            
            GridView gridView = (GridView)grid.DefaultView;
            gridView.Columns["SN"].Visible = false;
            gridView.Columns["ISABLEINPUT"].Visible = false;
            gridView.Columns["ISABLETYPE"].Visible = false;
            gridView.Columns["LEVEL"].Visible = false;
            gridView.Columns["ACC_CD"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridView.Columns["ACCTITLE_NM_ENG"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridView.Columns["ACCTITLE_NM_VIET"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridView.Columns["ACCTITLE_NM_KOR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            // Saved widths are keyed by menu code and view name and stored by column
            // AbsoluteIndex.
            int[] widArray = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CARRY_FORWARD_INFO, gridView.Name);
            int wid = 0;
            foreach (GridColumn col in gridView.Columns)
            {
                // Only columns whose AbsoluteIndex falls inside the saved array are resized; a
                // null or shorter array leaves the remaining columns at their current width.
                if (null != widArray && widArray.Length > col.AbsoluteIndex && col.AbsoluteIndex > -1)
                {
                    wid = widArray[col.AbsoluteIndex];
                    col.Width = wid;
                }
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                // Only the account-name column for the configured language stays visible; e.g.
                // with languages "ENG", ACCTITLE_NM_VIET and ACCTITLE_NM_KOR are hidden.
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                    {
                        col.Visible = false;
                    }
                }
                // The _VND test comes first, so DEBIT_USD_VND is hidden here instead of following
                // the USD box, while DEBIT_USD follows chk_USD. A currency column matching none of
                // the listed codes keeps its current visibility.
                if (col.FieldName.IndexOf("DEBIT_") == 0 || col.FieldName.IndexOf("CREDIT_") == 0)
                {
                    if (col.FieldName.IndexOf("_VND") > 0) col.Visible = false;
                    else if (col.FieldName.IndexOf("KRW") > 0) col.Visible = chk_KRW.Checked;
                    else if (col.FieldName.IndexOf("HKD") > 0) col.Visible = chk_HKD.Checked;
                    else if (col.FieldName.IndexOf("JPY") > 0) col.Visible = chk_JPY.Checked;
                    else if (col.FieldName.IndexOf("EUR") > 0) col.Visible = chk_EUR.Checked;
                    else if (col.FieldName.IndexOf("USD") > 0) col.Visible = chk_USD.Checked;
                    else if (col.FieldName.IndexOf("SGD") > 0) col.Visible = chk_SGD.Checked;
                }
            }
        }
        /// <summary>
        /// Sets number formats and footer summaries on each column whose field name starts with
        /// "DEB" or "CRE".
        /// </summary>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;            
            GridView gridView = (GridView)grid.DefaultView;
            string numDigitFormat = string.Empty;
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.FieldName.IndexOf("DEB") == 0 || col.FieldName.IndexOf("CRE") == 0)
                {
                    numDigitFormat = string.Empty;
                    // Format choice: DEBIT_KRW gets "N" plus Common.NUMBER_DIGIT; a DEB/CRE field
                    // without DEBIT_ or CREDIT_ but containing USD gets "N2"; plain DEBIT and
                    // CREDIT get "N0".
                    if (col.FieldName.IndexOf("DEBIT_") > -1 || col.FieldName.IndexOf("CREDIT_") > -1)
                        numDigitFormat = "N" + Common.NUMBER_DIGIT;
                    else if (col.FieldName.IndexOf("USD") > -1)
                        numDigitFormat = "N2";
                    else
                        numDigitFormat = "N0";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = numDigitFormat;
                    GridColumnSummaryItem item = null;
                    // Clearing first keeps repeated calls from stacking a second summary on the
                    // same column.
                    gridView.Columns[col.FieldName].Summary.Clear();
                    // DEBIT and CREDIT get a Custom summary, whose value the grid leaves to the
                    // view's CustomSummaryCalculate handling; every other DEB/CRE column gets a
                    // plain Sum.
                    if (col.FieldName == "DEBIT" || col.FieldName == "CREDIT")
                        item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, col.FieldName, "{0:" + numDigitFormat + "}");
                    else
                        item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + numDigitFormat + "}");
                    gridView.Columns[col.FieldName].Summary.Add(item);
                }
            }
        }
        //gridView1 selectRow
        private void selectRow(int index)
        {
            // An in-range row loads the detail grid and moves focus to its DEBIT column; a
            // negative index or one past the end resets the form through initControl.
            if (0 <= index && index < grdView.RowCount)
            {
                setTargetGrid(index);
                gridView1.FocusedColumn = gridView1.Columns["DEBIT"];
            }
            else
            {
                initControl();
            }
        }
        //grdView데이터를 보여줌.
        private void setTargetGrid(int index)
        {
            // The range check is repeated so direct callers are also covered.
            if (0 > index || index >= grdView.RowCount) return;
            // The wait form opened here is closed in finally, which also runs on the early return
            // when getDataTable gives null and when an exception is caught.
            Common.ShowWaitForm(this);
            try
            {
                #region
                string colName = string.Empty;
                // ISABLETYPE chooses how the detail grid is filled. ISABLEINPUT equal to "0" makes
                // the grid read-only; any other text allows editing.
                OpeningInputType code = (OpeningInputType)StringEx.ToInt32(grdView.GetRowCellValue(index, "ISABLETYPE").ToString());
                string accCD = grdView.GetRowCellValue(index, "ACC_CD").ToString();
                bool isEnable = ("0" != grdView.GetRowCellValue(index, "ISABLEINPUT").ToString());
                string tmp = string.Empty;
                string numDigitFormat = string.Empty;
                DataTable dt = null;
                bool isMasterData = true;

                // Saving is switched off whatever ISABLEINPUT says when either trio of Common
                // flags is all true; otherwise it follows isEnable.
                if ((Common.is200 && Common.isHaveOldDB && Common.isHave200) || (Common.is133 && Common.isHaveOldDB && Common.isHave133))
                {
                    button_Save.Enabled = false;
                }
                else
                {
                    button_Save.Enabled = isEnable;
                }
                // 거래처, 부서 and 은행 fetch detail rows and set colName to the prefix of the columns
                // that identify each row. 기타 fetches nothing, and any other value falls to the
                // one-row copy below.
                switch (code)
                {
                    case OpeningInputType.거래처:
                        // Under 거래처 or 부서, an account code containing "133" skips the lookup and
                        // is shown as a single copied row; 은행 has no such check.
                        if (accCD.IndexOf("133") > -1)
                        {
                            isMasterData = false;
                            break;
                        }
                        // Arguments are positional in a 25-entry array: company, language, mode 4,
                        // input type, account code, two zeros, user ID, an empty string, then
                        // sixteen zeros.
                        dt = Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance,
                            Net_DB.Net_DB_Company,
                            new object[]{   Config.Instance.configData.companyCD, Config.Instance.configData.languages,
                                            4, (int)code, accCD, 
                                            0d, 0d, Config.Instance.configData.userID, string.Empty,
                                            0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d}
                        );
                        gridControl1.DataSource = dt;
                        colName = "CUSTOMER";
                        break;
                    case OpeningInputType.부서:
                        if (accCD.IndexOf("133") > -1)
                        {
                            isMasterData = false;
                            break;
                        }
                        dt = Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance,
                            Net_DB.Net_DB_Company,
                            new object[]{   Config.Instance.configData.companyCD, Config.Instance.configData.languages,
                                            4, (int)code, accCD, 
                                            0d, 0d, Config.Instance.configData.userID, string.Empty,
                                            0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d}
                        );
                        gridControl1.DataSource = dt;
                        colName = "DEPARTMENT";
                        break;
                    case OpeningInputType.은행:
                        dt = Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance,
                            Net_DB.Net_DB_Company,
                            new object[]{   Config.Instance.configData.companyCD, Config.Instance.configData.languages,
                                            4, (int)code, accCD, 
                                            0d, 0d, Config.Instance.configData.userID, string.Empty,
                                            0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d}
                        );
                        gridControl1.DataSource = dt;
                        colName = "BANK";
                        break;
                    // 기타 leaves isMasterData true, binds no new source and leaves colName empty.
                    // The block below therefore repopulates from whatever table gridControl1
                    // already holds, and only DEP_NAME columns get locked.
                    case OpeningInputType.기타:
                        break;
                    default:
                        isMasterData = false;
                        break;
                }

                if (isMasterData)
                {
                    // PopulateColumns rebuilds gridView1's columns from the current source, which
                    // is why every visibility, edit and format setting below is reapplied on each
                    // selection.
                    gridView1.PopulateColumns();
                    gridView1.OptionsView.ColumnAutoWidth = !isWindowsMode;
                    gridView1.BestFitColumns();

                    // For company "2076" the plain DEBIT and CREDIT columns hide when USD or EUR
                    // is ticked; for any other company the USD and EUR _VND columns are hidden.
                    if (Config.Instance.configData.companyCD == "2076")
                    {
                        gridView1.Columns["DEBIT"].Visible = (!chk_USD.Checked && !chk_EUR.Checked);
                        gridView1.Columns["CREDIT"].Visible = (!chk_USD.Checked && !chk_EUR.Checked);
                    }
                    else
                    {
                        gridView1.Columns["DEBIT_USD_VND"].Visible = false;
                        gridView1.Columns["CREDIT_USD_VND"].Visible = false;
                        gridView1.Columns["DEBIT_EUR_VND"].Visible = false;
                        gridView1.Columns["CREDIT_EUR_VND"].Visible = false;
                    }
                    // Each column follows isEnable. The identifying columns stay locked, e.g.
                    // CUSTOMER_CD and CUSTOMER_NM when colName is "CUSTOMER", as does any DEP_NAME
                    // column; DEPARTMENT_CD is hidden.
                    foreach (GridColumn col in gridView1.Columns)
                    {
                        col.OptionsColumn.AllowEdit = isEnable;
                        col.OptionsColumn.ReadOnly = (!isEnable);
                        if (colName + "_CD" == col.FieldName || colName + "_NM" == col.FieldName || col.FieldName.Contains("DEP_NAME"))
                        {
                            col.OptionsColumn.AllowEdit = false;
                            col.OptionsColumn.ReadOnly = true;
                        }
                        if ("DEPARTMENT_CD" == col.FieldName)
                        {
                            col.Visible = false;
                        }
                    }
                }
                else
                {
                    // One-row mode shows the selected account row itself so its amounts can be
                    // entered directly.
                    dt = getDataTable();
                    if (null == dt) return;

                    // Clone copies only the schema, so the detail grid starts empty and receives
                    // exactly one row.
                    DataTable dataTable = dt.Clone();
                    gridControl1.DataSource = dataTable;
                    object[] rowData = new object[dataTable.Columns.Count];
                    int cnt = 0;
                    // Values are copied by position: the n-th grdView column fills the n-th table
                    // column, so both must list the same fields in the same order. If grdView had
                    // more columns, writing past rowData's end would throw and land in the catch.
                    foreach (GridColumn col in grdView.Columns)
                    {
                        rowData[cnt] = grdView.GetRowCellValue(index, col);
                        cnt++;
                    }
                    dataTable.Rows.Add(rowData);

                    gridView1.PopulateColumns();
                    gridView1.OptionsView.ColumnAutoWidth = !isWindowsMode;
                    gridView1.BestFitColumns();

                    // Bookkeeping columns are hidden the same way as in the list grid.
                    gridView1.Columns["SN"].Visible = false;
                    gridView1.Columns["ISABLEINPUT"].Visible = false;
                    gridView1.Columns["ISABLETYPE"].Visible = false;
                    gridView1.Columns["LEVEL"].Visible = false;

                    if (Config.Instance.configData.companyCD == "2076")
                    {
                        gridView1.Columns["DEBIT"].Visible = (!chk_USD.Checked && !chk_EUR.Checked);
                        gridView1.Columns["CREDIT"].Visible = (!chk_USD.Checked && !chk_EUR.Checked); 
                    }
                    else
                    {
                        gridView1.Columns["DEBIT_USD_VND"].Visible = false;
                        gridView1.Columns["CREDIT_USD_VND"].Visible = false;
                        gridView1.Columns["DEBIT_EUR_VND"].Visible = false;
                        gridView1.Columns["CREDIT_EUR_VND"].Visible = false;
                    }
                    #region 셀작업
                    // Uses the same saved-width rule as the list grid, keyed by gridView1's name.
                    int[] widArray = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CARRY_FORWARD_INFO, gridView1.Name);
                    int wid = 0;
                    foreach (GridColumn col in gridView1.Columns)
                    {
                        if (null != widArray && widArray.Length > col.AbsoluteIndex && col.AbsoluteIndex > -1)
                        {
                            wid = widArray[col.AbsoluteIndex];
                            col.Width = wid;
                        }
                        col.OptionsColumn.AllowEdit = isEnable;
                        col.OptionsColumn.ReadOnly = (!isEnable);
                        // Account code and name stay locked even when the row is editable.
                        if ("ACC_CD" == col.FieldName || col.FieldName.IndexOf("ACCTITLE_NM_") > -1)
                        {
                            col.OptionsColumn.AllowEdit = false;
                            col.OptionsColumn.ReadOnly = true;
                        }
                    }
                    #endregion
                }
                #region 셀작업
                // Runs after both branches: captions, language-filtered name columns, formats,
                // sums and currency visibility.
                foreach (GridColumn col in gridView1.Columns)
                {
                    // Captions come from LanguageManager. All ACCTITLE_NM variants share one
                    // caption, and the _VND debit and credit columns share the DEBIT or CREDIT
                    // text; e.g. DEBIT_USD_VND is captioned DEBIT. Other columns use their own
                    // field name as the key.
                    if (col.FieldName.IndexOf("ACCTITLE_NM") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                    else if (col.FieldName.IndexOf("DEP_NAME_") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                    else if (col.FieldName.IndexOf("DEBIT_") == 0 && col.FieldName.IndexOf("_VND") > 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT", true);
                    else if (col.FieldName.IndexOf("CREDIT_") == 0 && col.FieldName.IndexOf("_VND") > 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT", true);
                    else col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                    if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    {
                        if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                        {
                            col.Visible = false;
                        }
                    }
                    if (col.FieldName.IndexOf("DEB") == 0 || col.FieldName.IndexOf("CRE") == 0)
                    {
                        numDigitFormat = "";
                        // VND is tested first here, so DEBIT_USD_VND shows "N0" while DEBIT_USD
                        // gets "N" plus Common.NUMBER_DIGIT.
                        if (col.FieldName.IndexOf("VND") > -1)
                            numDigitFormat = "N0";
                        else if (col.FieldName.IndexOf("DEBIT_") > -1 || col.FieldName.IndexOf("CREDIT_") > -1)
                            numDigitFormat = "N" + Common.NUMBER_DIGIT;
                        else if (col.FieldName.IndexOf("USD") > -1)
                            numDigitFormat = "N2";
                        else
                            numDigitFormat = "N0";
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = numDigitFormat;
                        GridColumnSummaryItem item = null;
                        // Clearing stops summaries from piling up each time a row is selected.
                        // Both branches below build a Sum, so the grid computes the DEBIT and
                        // CREDIT totals itself.
                        gridView1.Columns[col.FieldName].Summary.Clear();
                        if (col.FieldName == "DEBIT" || col.FieldName == "CREDIT")
                            item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + numDigitFormat + "}");
                        else
                            item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + numDigitFormat + "}");
                        gridView1.Columns[col.FieldName].Summary.Add(item);
                    }
                    if (col.FieldName.IndexOf("DEBIT_") == 0 || col.FieldName.IndexOf("CREDIT_") == 0)
                    {
                        // For companies other than "2076", _VND columns are hidden. For "2076"
                        // this test is skipped, so DEBIT_USD_VND reaches the USD test and follows
                        // chk_USD, and DEBIT_EUR_VND follows chk_EUR. Because this runs last, it
                        // decides the final visibility of these columns.
                        if (Config.Instance.configData.companyCD != "2076" && (col.FieldName.IndexOf("_VND") > 0)) col.Visible = false;
                        else if (col.FieldName.IndexOf("KRW") > 0) col.Visible = chk_KRW.Checked;
                        else if (col.FieldName.IndexOf("HKD") > 0) col.Visible = chk_HKD.Checked;
                        else if (col.FieldName.IndexOf("JPY") > 0) col.Visible = chk_JPY.Checked;
                        else if (col.FieldName.IndexOf("EUR") > 0) col.Visible = chk_EUR.Checked;
                        else if (col.FieldName.IndexOf("USD") > 0) col.Visible = chk_USD.Checked;
                        else if (col.FieldName.IndexOf("SGD") > 0) col.Visible = chk_SGD.Checked;
                    }
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box instead of propagating, so the detail grid
                // can be left partly configured.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Stores the focused account row's input, then refreshes both grids.
        /// </summary>
        private void saveData()
        {
            DataTable dt = getDataTable();
            // Nothing is saved when getDataTable gives null.
            if (null == dt) return;
            // A negative focused handle, as with no focus or a group row, leaves nothing to save.
            if (grdView.FocusedRowHandle < 0) return;
            bool isSuccess = insertData(grdView.FocusedRowHandle);
            if (isSuccess)
            {
                // Reloads the list through getData, then reselects the same handle so the detail
                // grid is rebuilt from fresh data; the handle is applied to the reloaded rows by
                // position.
                getData(gridControl);
                selectRow(grdView.FocusedRowHandle);   
            }
        }

        //grdView에 선택된 row의 값을 삭제
        private void deleteData(code sCode, OpeningInputType sOpeningInputType, string _accCD, string _Decision)
        {
            // Uses the same 25-entry argument layout as the lookups in setTargetGrid, with the
            // caller's mode and input type in slots three and four and _Decision in the ninth
            // slot. The returned table is not used.
            Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_PcsOpeningBalance,
                Net_DB.Net_DB_Company,
                new object[]{   Config.Instance.configData.companyCD, Config.Instance.configData.languages,
                                            (int)sCode, (int)sOpeningInputType, _accCD, 
                                            0d, 0d, Config.Instance.configData.userID, _Decision,
                                            0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d}
            );
        }
        /// <summary>
        /// Reads sixteen foreign-currency debit and credit fields, including the USD and EUR _VND
        /// ones, from detail row iIndex; every one of them must exist in gridView1.
        /// </summary>
        private bool haveFCNumberGridView1(int iIndex)
        {
            double debitUSD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_USD").ToString());
            double creditUSD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_USD").ToString());
            double debitUSDVND = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_USD_VND").ToString());
            double creditUSDVND = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_USD_VND").ToString());
            double debitEUR = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_EUR").ToString());
            double creditEUR = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_EUR").ToString());
            double debitEURVND = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_EUR_VND").ToString());
            double creditEURVND = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_EUR_VND").ToString());
            double debitKRW = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_KRW").ToString());
            double creditKRW = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_KRW").ToString());
            double debitHKD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_HKD").ToString());
            double creditHKD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_HKD").ToString());
            double debitJPY = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_JPY").ToString());
            double creditJPY = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_JPY").ToString());
            double debitSGD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "DEBIT_SGD").ToString());
            double creditSGD = StringEx.ToDouble(gridView1.GetRowCellValue(iIndex, "CREDIT_SGD").ToString());

            // The values are summed rather than checked one by one, so the result is true only
            // when the total is non-zero; e.g. DEBIT_USD 100 with CREDIT_USD -100 totals 0 and
            // returns false.
            return !(debitUSD + creditUSD + debitUSDVND + creditUSDVND + debitEUR + creditEUR + debitEURVND + creditEURVND + debitKRW + creditKRW + debitHKD + creditHKD + debitJPY + creditJPY + debitSGD + creditSGD == 0);
        }
        /// <summary>
        /// Reads by position: each field's gridView1 AbsoluteIndex is used as an index into
        /// row.ItemArray. This gives the right value only when gridView1's columns were populated
        /// from a table with the same column order as the row's table.
        /// </summary>
        private bool haveFCNumberGridView1(DataRow row)
        {
            double debitUSD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_USD"].AbsoluteIndex].ToString());
            double creditUSD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_USD"].AbsoluteIndex].ToString());
            double debitUSDVND = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_USD_VND"].AbsoluteIndex].ToString());
            double creditUSDVND = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_USD_VND"].AbsoluteIndex].ToString());
            double debitEUR = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_EUR"].AbsoluteIndex].ToString());
            double creditEUR = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_EUR"].AbsoluteIndex].ToString());
            double debitEURVND = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_EUR_VND"].AbsoluteIndex].ToString());
            double creditEURVND = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_EUR_VND"].AbsoluteIndex].ToString());
            double debitKRW = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_KRW"].AbsoluteIndex].ToString());
            double creditKRW = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_KRW"].AbsoluteIndex].ToString());
            double debitHKD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_HKD"].AbsoluteIndex].ToString());
            double creditHKD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_HKD"].AbsoluteIndex].ToString());
            double debitJPY = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_JPY"].AbsoluteIndex].ToString());
            double creditJPY = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_JPY"].AbsoluteIndex].ToString());
            double debitSGD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["DEBIT_SGD"].AbsoluteIndex].ToString());
            double creditSGD = StringEx.ToDouble(row.ItemArray[gridView1.Columns["CREDIT_SGD"].AbsoluteIndex].ToString());

            // Applies the same zero-total rule as the index overload.
            return !(debitUSD + creditUSD + debitUSDVND + creditUSDVND + debitEUR + creditEUR + debitEURVND + creditEURVND + debitKRW + creditKRW + debitHKD + creditHKD + debitJPY + creditJPY + debitSGD + creditSGD == 0);
        }
        #endregion

    }
}
