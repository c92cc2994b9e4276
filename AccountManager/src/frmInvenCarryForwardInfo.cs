/*
 * Shows every active product with its opening (carry-forward) inventory in a read-only DevExpress
 * grid. Each product row is joined with its department, product kind, unit, standard and account
 * title, plus per-product totals built from INVENTORY_INPUT rows with STATE '0'. The constructor
 * builds the controls and wires events, and the first load runs on Shown. getData then passes the
 * result to setGridData, which localizes product names, rebinds the grid while keeping focus and
 * auto-filter values, hides the other-language columns and sets number formats; getData's finally
 * block then sets the captions. Activated reloads only when log_data_input gained a higher code
 * since the last Deactivate. Editing opens frmInventoryManager for the focused product, and
 * printing either reuses this grid or reloads into the report preview grid under a temporary
 * culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using DevExpress.Skins;
using HideableGroupRowFooters;
using static AccountManager.AM_Enums;
using Utils;
using ValvaVio;

namespace AccountManager
{
    public class frmInvenCarryForwardInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Largest INPUT_LOG_CD seen at the last Deactivate. While it is still 0, any positive
        /// maximum found on Activated triggers a reload.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle where a mouse drag started. It is -1 when no drag is in progress, and
        /// selectRows then does nothing.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Row handle last seen under the mouse during a drag. MouseMove only reselects when this
        /// changes, so moving within one row does not rebuild the selection.
        /// </summary>
        int currentRowHandle = -1;

        public frmInvenCarryForwardInfo()
        {
            // The designer controls must exist before init touches grdView and ucGridNavBar1.
            InitializeComponent();
            init();
        }

        void init()
        {
            Common.SetFont(this);
            // Events are wired before the Shown event can fire, so the first data load happens
            // through frmFixedAssetInfo_Shown.
            registEvent();
            initControl();
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            // The nav bar is bound to this screen's menu code, which is also the key used when
            // column widths are saved.
            ucGridNavBar1.init(AccessMenuCode.INVEN_CARRY_FORWARD_INFO);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        void initControl()
        {
            // The find panel stays open without a close button, and Ctrl+F can reopen it. Its
            // presence is also what grdView_Layout relies on to hook the Tab key.
            if (false == grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = false;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Grid cells are read-only with single row selection; changes go through
            // frmInventoryManager instead.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 셋팅된 값으로 인화합니다.
        /// </summary>
        /// <param name="cultureName"></param>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // getDataTable returns null before any data source is bound, and printing is then
            // skipped silently.
            DataTable dtTemp = getDataTable();
            if (null == dtTemp) return;

            if (dtTemp.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.Close);
            }
            else
            {
                // Compares the configured language code with the requested print culture to decide
                // whether the report needs a separate reload.
                bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
                string lang = BaseSingleton<Config>.Instance.configData.languages;

                try
                {
                    if (!isSameCulture)
                    {
                        // Switches the culture first, so the query and caption pass in getData run
                        // under the print language and fill the preview grid instead of the
                        // on-screen one.
                        Common.SetCountry(cultureName);
                        getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                    }
                    else
                    {
                        // Same language: the on-screen grid, with its current filters and focus,
                        // is handed to the report as it is.
                        BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                    }
                    // Both ends of the report's date range are today's date, converted to a date
                    // string and then to the short date format.
                    BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ReportCode.InvenCarryForwardExcel_frmInventoryCarryForwardLedger);
                }
                catch (Exception e)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.Close);
                }
                finally
                {
                    // Runs even after an error, so the configured language is restored whenever it
                    // was switched.
                    if (!isSameCulture)
                    {
                        Common.SetCountry(lang);
                    }
                }
            }
        }

        void registEvent()
        {
            // These form handlers keep their frmFixedAssetInfo names but are wired to this form's
            // own events.
            this.Shown += new EventHandler(frmFixedAssetInfo_Shown);
            this.Activated += new EventHandler(frmFixedAssetInfo_Activated);
            this.Deactivate += new EventHandler(frmFixedAssetInfo_Deactivate);
            //20190304 추가 pos, size 변경시 tooltip 겹쳐 떠있는 오류 방지
            this.LocationChanged += new EventHandler(frmFixedAssetInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmFixedAssetInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmFixedAssetInfo_KeyDown);

            // Double-click on a data row opens the product editor; Enter in the grid and Ctrl+H
            // call the same handler.
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += grdView_ShowGroupFooter;

            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // MouseDown, MouseMove and MouseUp together implement drag-to-select over rows, using
            // startRowHandle and currentRowHandle.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.VisibleSetting(false, true, false);
            // Only Modify and Print are subscribed from the nav bar. Insert and Delete are reached
            // only through the key handler.
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        string escapeSql(string value)
        {
            // Null passes through unchanged. Otherwise backslashes are doubled first, then single
            // quotes, so the value can sit inside a quoted SQL literal; for example O'K becomes
            // O''K.
            if (null == value) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        void ucGridNavBar1_NavBarModify()
        {
            // A focused column and a non-negative handle are required, which excludes group rows
            // and the auto-filter row.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                string productCd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_CD").ToString();


                // Checks that the product still exists and is not flagged ISDEL = '1' before
                // opening the editor. If no row comes back, the no-permission message is shown
                // instead.
                string qry = "select PRODUCT_CD from product_info where PRODUCT_CD='" + escapeSql(productCd) + "' and (ISDEL IS NULL OR ISDEL != '1') ";
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(qry);
                if (null != ds && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        frmInventoryManager frm = new frmInventoryManager(productCd, grdView, 입력상태.수정);
                        if (null != frm)
                        {
                            // Only an OK result reloads the grid, so a cancelled edit leaves the
                            // displayed data untouched.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                getData(gridControl);
                            }
                        }
                    }
                    else
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission",true), MessageBoxExButton.Close);
                    }
                }
            }
        }

        void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Same check-then-edit flow as ucGridNavBar1_NavBarModify, triggered from the grid.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                string productCd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_CD").ToString();


                string qry = "select PRODUCT_CD from product_info where PRODUCT_CD='" + escapeSql(productCd) + "' and (ISDEL IS NULL OR ISDEL != '1') ";
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(qry);
                if (null != ds && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        frmInventoryManager frm = new frmInventoryManager(productCd, grdView, 입력상태.수정);
                        if (null != frm)
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                getData(gridControl);
                            }
                        }
                    }
                    else
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission",true), MessageBoxExButton.Close);
                    }
                }
            }
        }

        void ucGridNavBar1_NavBarDelete()
        {
        }

        void ucGridNavBar1_NavBarInsert()
        {
        }

        void setLanguageforControls()
        {
            // Called after each getData so the window title and the top panel follow the current
            // language.
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_33", true);
            ucGridNavBar1.changeLanguage(grdView, "");

            labelControl1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TXT_OPEN_YEAR", true);
            // Shows the first six characters of Common.VarCARRYFORWARD_YMD as year-month. For
            // example, a value shaped yyyyMMdd is shown as yyyy-MM. The value must hold at least
            // six characters.
            textEdit1.Text = string.Format("{0}-{1}", Common.VarCARRYFORWARD_YMD.Substring(0, 4), Common.VarCARRYFORWARD_YMD.Substring(4, 2));
        }

        void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns early when there is no grid or no default view, so calling it from getData's
            // finally block is harmless even if loading failed.
            if (null == grid || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;
            gv.OptionsView.ColumnAutoWidth = false;
            // Group footers are forced visible here; grdView_ShowGroupFooter then decides for each
            // footer whether it actually shows.
            gv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gv.HorzScrollVisibility = ScrollVisibility.Always;

            gv.OptionsView.ShowFooter = true;

            string avgTxt = BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE");
            foreach (GridColumn col in gv.Columns)
            {
                // Matches are substring tests checked in order, and the first hit wins. For
                // example, PRODUCT_NM_ENG gets the product-name caption. DEP_NAME_ and
                // ACCTITLE_NM_ columns for other languages fall through to the final branch, which
                // looks up the field name itself.
                if (col.FieldName.IndexOf("ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM");
                else if (col.FieldName.IndexOf("DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages) > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME");
                else if (col.FieldName.IndexOf("PRODUCTKIND_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblProductKind");
                else if (col.FieldName.IndexOf("PRODUCT_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD");
                else if (col.FieldName.IndexOf("PRODUCT_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_NM");
                else if (col.FieldName.IndexOf("STANDARD_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTANDARD");
                else if (col.FieldName.IndexOf("STOCKUNIT") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("StockUnit");
                else if (col.FieldName.IndexOf("QUANTITY") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("UNIT_PRICE_CC") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE") + "(VND)";
                else if (col.FieldName.IndexOf("UNIT_PRICE_FC") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE") + "(FC)";
                else if (col.FieldName.IndexOf("EX_RATE") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AVR_FC_RATE");
                else if (col.FieldName.IndexOf("AMOUNT_CC") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSumAccMoney") + "(VND)";
                else if (col.FieldName.IndexOf("AMOUNT_FC") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSumAccMoney") + "(FC)";
                else if (col.FieldName.IndexOf("UNIT_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT");
                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                // Widths are recomputed only for visible columns, from the grid font and the new
                // caption.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;
            // Each language variant reads from a column named str plus KOR, ENG or VIET. A missing
            // column counts as an empty string.
            string ko = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string en = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string vi = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;


            // Takes the configured language first, then falls back to the first non-empty variant
            // in a fixed order. For example, under KOR with an empty Korean name but an English
            // one, the English name is returned. Any other language code returns an empty string.
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (ko != string.Empty) result = ko;
                    else if (en != string.Empty) result = en;
                    else if (vi != string.Empty) result = vi;
                    break;
                case "ENG":
                    if (en != string.Empty) result = en;
                    else if (ko != string.Empty) result = ko;
                    else if (vi != string.Empty) result = vi;
                    break;
                case "VIET":
                    if (vi != string.Empty) result = vi;
                    else if (en != string.Empty) result = en;
                    else if (ko != string.Empty) result = ko;
                    break;
            }

            return result;
        }

        public void changeLanguage()
        {
            // A hidden form is not refreshed here; it reloads on its next Shown or Activated.
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        DataTable getDataTable()
        {
            DataTable result = null;
            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the cast yields its underlying table.
                result = (gridControl.DataSource as DataView).Table;
            }
            return result;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Replaces the default border drawing with MyFormPainter.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        void frmFixedAssetInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
        }

        void frmFixedAssetInfo_Activated(object sender, EventArgs e)
        {
            // Activated can fire while the form is still initializing; the log check waits until
            // that is over.
            if (false == IsInitializing)
            {
                int intTemp = getLogDataInputMax();

                // Reloads only when another input log entry was written while this form was
                // inactive, instead of on every focus change.
                if (intTemp > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        void frmFixedAssetInfo_Deactivate(object sender, EventArgs e)
        {
            // Stores the log maximum at deactivation so the next Activated can compare against it.
            iInputDataMax = getLogDataInputMax();
        }



        void frmFixedAssetInfo_LocationChanged(object sender, System.EventArgs e)
        {
            // Closes any shared tooltip when the form moves, so it is not left floating at the old
            // position.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        public void frmFixedAssetInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        void frmFixedAssetInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so this sees keys before the focused
            // control does. Matching is on the full KeyData, so modifiers must match exactly.
            switch (e.KeyData)
            {
                case Keys.Return:
                    bool navBarFocused = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        navBarFocused = ucGridNavBar1.ActiveControl.Focused;
                    }

                    // Enter in the grid opens the editor. Elsewhere it reloads, unless the nav
                    // bar's active control has focus.
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (false == navBarFocused)
                    {
                        getData(gridControl);
                    }

                    break;

                case Keys.Escape:
                    break;

                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;

                case Keys.Delete:
                    ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                // Ctrl+Q closes the form.
                case Keys.Control | Keys.Q:
                    Close();
                    break;

                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;

                case Keys.Control | Keys.P:  //인화 
                    // Ctrl+P only opens the print group of the nav bar; the printing itself runs
                    // through ucGridNavBar1_NavBarPrint.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;

                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;

                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;
            }
        }

        void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is closed in the finally block below, so it is dismissed even when the
            // query throws.
            Common.ShowWaitForm(this);

            // The query returns one row per active product (ISUSE = '1'). Subquery G aggregates
            // opening rows by product: quantities and amounts are summed, while unit prices and
            // exchange rate are plain averages as SUM/COUNT. For example, prices 100 and 300 give
            // 200. ifnull turns products with no opening rows into zeros. PRODUCT_NM and
            // PRODUCT_NM_ENG are each selected twice under _VIET and _KOR aliases so getLanguage
            // finds all three variants.
            string qry = @"SELECT F.ACCTITLE_NM_KOR,F.ACCTITLE_NM_ENG,F.ACCTITLE_NM_VIET,B.DEP_NAME_KOR,B.DEP_NAME_ENG,B.DEP_NAME_VIET,B.DEPARTMENT_CD,
                             C.PRODUCTKIND_NM,A.PRODUCT_NM,A.PRODUCT_NM as PRODUCT_NM_VIET,A.PRODUCT_NM_ENG,A.PRODUCT_NM_ENG as PRODUCT_NM_KOR, A.PRODUCT_CD, D.UNIT_NM,E.STANDARD_NM, 
                             ifnull(G.UNIT_PRICE_CC,0.0) as UNIT_PRICE_CC, ifnull(G.AMOUNT_CC,0.0) as AMOUNT_CC ,
                             ifnull(G.QUANTITY,0.0) as QUANTITY, ifnull(G.UNIT_PRICE_FC,0.0) as UNIT_PRICE_FC,
                             ifnull(G.AMOUNT_FC,0.0) as AMOUNT_FC, G.FC_TYPE, ifnull(G.EX_RATE,0.0) as EX_RATE, A.STORE_CD
                            FROM PRODUCT_INFO  AS A 
                            LEFT JOIN DEPARTMENT_INFO AS B ON A.DEPARTMENT_CD = B.DEPARTMENT_CD AND (B.ISDEL IS NULL OR B.ISDEL != '1') 
                            LEFT JOIN PRODUCTKIND_INFO AS C ON A.PRODUCTKIND_CD = C.PRODUCTKIND_CD AND (C.ISDEL IS NULL OR C.ISDEL != '1')
                            LEFT JOIN PRODUCTUNIT_INFO AS D ON A.STOCK_UNIT = D.UNIT_CD AND (D.ISDEL IS NULL OR D.ISDEL != '1')
                            LEFT JOIN PRODUCTSTANDARD_INFO AS E ON A.STANDARD_CD = E.STANDARD_CD AND (E.ISDEL IS NULL OR E.ISDEL != '1')
                            LEFT JOIN ACCLIST_INFO AS F ON A.DIVISION = F.ACC_CD AND F.DECISION = '{0}' 
                            LEFT JOIN (SELECT PRODUCT_CD, SUM(QUANTITY) AS QUANTITY, SUM(UNIT_PRICE_CC)/Count(*) as UNIT_PRICE_CC,
				                            SUM(UNIT_PRICE_FC)/Count(*) as UNIT_PRICE_FC,SUM(EXCHANGE_RATES)/COUNT(*) AS EX_RATE, SUM(AMOUNT_CC) AS AMOUNT_CC,
				                            SUM(AMOUNT_FC) AS AMOUNT_FC ,Count(*) as cnt,
                                            FC_TYPE
				                            FROM INVENTORY_INPUT WHERE STATE = '0' AND (ISDEL IS NULL OR ISDEL != '1') GROUP BY PRODUCT_CD) AS G ON A.PRODUCT_CD = G.PRODUCT_CD
                            WHERE (A.ISDEL IS NULL OR A.ISDEL != '1') AND A.ISUSE = '1';";

            try
            {
                // {0} is filled with the current decision value, which limits the account-title
                // join to that decision.
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(string.Format(qry, BaseSingleton<GlobalData>.Instance.data.decision));
                if (null != ds && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.Close);
            }
            finally
            {
                // Captions and widths are applied after every attempt, including a failed one.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;

            // The focused handle and the auto-filter values are captured before rebinding because
            // PopulateColumns rebuilds the columns they belong to.
            int rowHandle = gv.FocusedRowHandle;

            ViewColumnFilterInfo[] filterInfo = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo f1 = gv.ActiveFilter[i];
                filterInfo[i] = f1;
            }

            // Product names are localized in the DataTable itself before binding, so sorting,
            // filtering and printing all see the chosen name.
            if (bDataProcess) setDataProcess(dv);

            grid.DataSource = dv;

            // Columns are regenerated from the DataView. This must happen before
            // setGridControlAttribute, which looks columns up by field name.
            gv.PopulateColumns();

            gv.BestFitColumns(); // 컬럼 너비
            gv.OptionsView.ColumnAutoWidth = false;

            // Reapplies the text already in the find panel to the new data.
            gv.ApplyFindFilter(gv.FindFilterText);

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus is restored by position, not by product. After a reload that changes row
            // order, the same handle can point at a different product, and it is skipped when the
            // row count shrank below it.
            if (rowHandle >= 0 && gv.RowCount > rowHandle) gv.FocusedRowHandle = rowHandle;
            for (int i = 0; i < filterInfo.Length; i++)
            {
                ViewColumnFilterInfo f1 = filterInfo[i];
                // Each saved filter value is written back into the auto-filter row, which
                // reapplies the column filters.
                gv.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, f1.Column, f1.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                // PRODUCT_NM and PRODUCT_NM_VIET are overwritten first. Under VIET the later calls
                // read the chosen name back from PRODUCT_NM_VIET, and under KOR or ENG they pick
                // the same value again, so all four name columns end up equal.
                row["PRODUCT_NM"] = row["PRODUCT_NM_VIET"] = getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_ENG"] =getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_KOR"] =getLanguage(row, "PRODUCT_NM_");
                row.EndEdit();
            }
        }

        void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;

            // The code columns and the per-language department and account columns are hidden.
            // Then only the column for the configured language is shown again.
            gv.Columns["DEPARTMENT_CD"].Visible = false;
            gv.Columns["STORE_CD"].Visible = false;

            gv.Columns["DEP_NAME_ENG"].Visible = false;
            gv.Columns["DEP_NAME_VIET"].Visible = false;
            gv.Columns["DEP_NAME_KOR"].Visible = false;
            gv.Columns["DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages].Visible = true;

            gv.Columns["ACCTITLE_NM_ENG"].Visible = false;
            gv.Columns["ACCTITLE_NM_VIET"].Visible = false;
            gv.Columns["ACCTITLE_NM_KOR"].Visible = false;
            gv.Columns["ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages].Visible = true;

            // All three language copies of the product name stay hidden; the localized value shows
            // through PRODUCT_NM.
            gv.Columns["PRODUCT_NM_VIET"].Visible = false;
            gv.Columns["PRODUCT_NM_ENG"].Visible = false;
            gv.Columns["PRODUCT_NM_KOR"].Visible = false;

            string strDecimal;
            // This loop works through grdView's columns rather than those of the grid passed in.
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    // Visible headers get Common.currentFont, keeping their current size and
                    // style.
                    col.AppearanceHeader.Font = new Font(Common.currentFont, col.AppearanceHeader.Font.Size, col.AppearanceHeader.Font.Style);
                }
                strDecimal = string.Empty;
                col.OptionsColumn.AllowMerge = DefaultBoolean.True;

                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                if (col.FieldName.IndexOf("QUANTITY") > -1 || col.FieldName.IndexOf("EX_RATE") > -1 ||
                    col.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || col.FieldName.IndexOf("UNIT_PRICE_CC") > -1 ||
                    col.FieldName.IndexOf("AMOUNT_CC") > -1 || col.FieldName.IndexOf("AMOUNT_FC") > -1 )
                {
                    // QUANTITY is tested first. Three specific company codes get 5, 8 or 3
                    // decimals, and all others get 2.
                    if (col.FieldName.IndexOf("QUANTITY") > -1)
                    {
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "2098") strDecimal = "N5";
                        else if (BaseSingleton<Config>.Instance.configData.companyCD == "2073") strDecimal = "N8";
                        else if (BaseSingleton<Config>.Instance.configData.companyCD == "2137") strDecimal = "N3";
                        else strDecimal = "N2";
                    }
                    else if (col.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || col.FieldName.IndexOf("AMOUNT_FC") > -1) strDecimal = "N"+ Common.NUMBER_DIGIT;
                    else strDecimal = "N0";

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDecimal;
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are collected in column order and saved under this screen's menu code and the
            // view name.
            int[] column_width_arry = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                column_width_arry[i] = col.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.INVEN_CARRY_FORWARD_INFO, grdView.Name, column_width_arry);
        }
        void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);
            // Footers whose parent is not a group row keep their default visibility.
            if (!view.IsGroupRow(parentRowHandle)) return;
            int childCount = view.GetChildRowCount(parentRowHandle);
            // A group footer shows only when its group has more than one child row and this row's
            // level equals the footer level. A single-row group therefore shows no footer.
            bool visible = ((childCount > 1) && ((view.GetRowLevel(e.RowHandle) == e.FooterLevel)));
            e.Visible = visible;
        }

        void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // HighPriority lets the selected-row appearance override other row styles. Without
                // it, rows selected by dragging could look unselected, since focused-cell
                // appearance is turned off.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }
        void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside any data row stores a handle that selectRows rejects, so no drag
            // selection follows.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            // MouseMove also fires with no button held. Between MouseUp and the next MouseDown,
            // startRowHandle is -1, so selectRows does nothing.
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                // The selection always spans the start row to the current row. For example,
                // pressing on row 2 and moving to row 5 selects rows 2 to 5.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles ends the drag and forces the next drag to reselect from
            // scratch.
            startRowHandle = -1;
            currentRowHandle = -1;
        }
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // Finds the find panel's MRU text box, which is the third item of its layout
                // control.
                FindControl fc = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layout = fc.Controls[0] as LayoutControl;
                MRUEdit mru = (((layout.Items[2] as LayoutControlItem).Control as MRUEdit));
                // Layout fires repeatedly. Unsubscribing before subscribing keeps exactly one Tab
                // handler on the box.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab is turned into a Down key sent to the box. BeginInvoke defers it until the
                // current key message has been processed.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }
        void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            
        }

        /// <summary>
        /// 선택된 Row들의 Rowhandle
        /// </summary>
        /// <param name="view"></param>
        /// <param name="startRow">시작 Row</param>
        /// <param name="endRow">종료 Row</param>
        void selectRows(GridView view, int startRow, int endRow)
        {
            // Both ends must be valid handles. BeginSelection and EndSelection group the
            // clear-and-select into a single update.
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// 선택한 좌표에있는 RowHandle
        /// </summary>
        /// <param name="view"></param>
        /// <param name="x">X축 좌표</param>
        /// <param name="y">Y축 좌표</param>
        /// <returns></returns>
        int getRowAt(GridView view, int x, int y)
        {
            // Hit-tests the point in view coordinates and returns the row handle found there.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        int getLogDataInputMax()
        {
            int result = 0;
            // The largest code in log_data_input is used as a cheap indicator that input data
            // changed.
            string qry = @"select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(qry);
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // If no data set or row comes back, the result stays 0.
                result = ds.Tables[0].Rows[0]["MAX"].ToString().ToInt32();
            }
            return result;
        }

        void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;
            int i = 0;

            // Grouping follows the order given. Names with no matching column are skipped without
            // using up an index; for example, ("A", "X", "B") with no X column groups A at 0 and B
            // at 1.
            foreach (string s in p)
            {
                if (null != gv.Columns[s]) gv.Columns[s].GroupIndex = i++;
            }
            // Hides group footers and expands all groups so every row stays visible.
            gv.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            gv.ExpandAllGroups();
        }

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// gridControl and grdView come from HideableGroupRowFooters and are the grid and view used
        /// throughout. grdView is the grid's main view.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Container for designer components, disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 자동으로 생성됨.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvenCarryForwardInfo));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEdit1.Properties.Appearance.Font")));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmInvenCarryForwardInfo
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmInvenCarryForwardInfo.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmInvenCarryForwardInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
