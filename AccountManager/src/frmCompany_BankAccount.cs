/*
 * Lets the user view, add, remove and save the bank accounts of the configured company in an
 * editable grid. When the form is shown, getData queries the accounts not marked deleted and
 * setGridData binds them. setGridControlAttribute then hides the key column and attaches a
 * currency dropdown to REMARK, and setLanguageforGridControl sets captions and widths last. The
 * plus and minus buttons edit the bound DataTable directly, and removed rows are copied into
 * tbCompany_BankAccount_Delete. At save time these copies become soft-delete updates, pending
 * changes become updates and inserts, and everything is sent as one batch before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace AccountManager
{
    /// <summary>
    /// 회사 은행 계좌 관리폼
    /// </summary>
    public partial class frmCompany_BankAccount : DevExpress.XtraEditors.XtraForm
    {

        #region 멤버 변수 : 삭제된 계좌 정보

        /// <summary>
        /// Copies of rows removed with the minus button. The table is created with the grid table's
        /// schema on the first removal, so null means nothing has been removed since the form
        /// opened. It is read only by buttonSave_Click.
        /// </summary>
        private DataTable tbCompany_BankAccount_Delete = null;

        /// <summary>
        /// Company name passed to the constructor and used only as the default PASSBOOK_NM of rows
        /// added with the plus button; loading and saving filter by the company code from Config
        /// instead.
        /// </summary>
        string sCompany_NM = "";
        #endregion

        #region 생성자


        public frmCompany_BankAccount(string _sCompany_NM)
        {
            InitializeComponent();

            // Runs before the name is stored, which is harmless because the name is first read on
            // a plus click, after the form has been shown.
            init();

            this.sCompany_NM = _sCompany_NM;
        }
        #endregion

        #region 초기화


        private void init()
        {
            Common.SetFont(this);
            registEvent();
        }

        private void registEvent()
        {
            //이벤트 등록
            this.Shown += new EventHandler(frmCompany_BankAccount_Shown);
            // Save is wired here, while plus and minus are wired in InitializeComponent; wiring
            // Save in both places would run it twice per click.
            this.buttonSave.Click += new EventHandler(buttonSave_Click);
        }

        /// <summary>
        /// 컨트롤 언어 처리
        /// </summary>
        private void setLanguageforControls()
        {
            gbox_BankAccount.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCOUNT_NUM");
            buttonSave.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE");
        }

        /// <summary>
        /// GridControl 언어 변환 처리
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Auto width is turned off so the per-column widths set below are kept and the
            // always-visible horizontal scrollbar can reach columns wider than the view.
            gridView.OptionsView.ColumnAutoWidth = false;
            //각 GroupRow 별 Footer 표시
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            //그리드 수평 스크롤바 표시
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;
            

            // Captions are matched by prefix, because IndexOf(...) == 0 means the field name
            // starts with that text. A field such as Company_BankAccount_CD matches none of them
            // and is looked up by its own name. Widths go only to visible columns, so this must
            // run after setGridControlAttribute has hidden the key column.
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.FieldName.IndexOf("BANK_CD") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBank_CD");
                else if (col.FieldName.IndexOf("BANK_NM") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBank");
                else if (col.FieldName.IndexOf("PASSBOOK_NM") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PASSBOOK_NM");
                else if (col.FieldName.IndexOf("ACCOUNT_NUM") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber");
                else if (col.FieldName.IndexOf("REMARK") == 0) col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMARK");
                else col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                if (col.Visible)
                {
                    Common.SetWithForGird(this.gridControl.Font, col);
                }
            }
        }
        #endregion

        #region FormPainter 생성

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, base.LookAndFeel);
        }
        #endregion

        #region 이벤트 함수
        /// <summary>
        /// 폼 Show 후 여러 일 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCompany_BankAccount_Shown(object sender, EventArgs e)
        {
           
            // The grid is loaded first and the group caption and Save text are translated
            // afterwards.
            getData(this.gridControl);
            setLanguageforControls();
        }

        /// <summary>
        /// 폼 이동 시 열린 툴팁창 닫음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCompany_BankAccount_LocationChanged(object sender, EventArgs e)
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 폼 닫기 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmCompany_BankAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            //열린 툴팁 닫음.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }
        #endregion

        #region GridControl 데이터 Load 처리

        /// <summary>
        /// GridControl 데이터 가져옴..
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form opened here is closed in finally, so it also goes away when the query
            // returns null or throws.
            Common.ShowWaitForm(this);

            try
            {
                //회사 계좌 데이터 가져오기 위한 SQL문..
                string sql = "SELECT Company_BankAccount_CD, BANK_NM, ACCOUNT_NUM, PASSBOOK_NM, REMARK FROM company_bankaccount_info " +
                    " WHERE IFNULL(ISDEL,'0') <> '1'   " +
                    " AND Company_CD = '" + toSqlValue(Utils.BaseSingleton<Config>.Instance.configData.companyCD) + "' ";

                // A row whose ISDEL is null counts as not deleted, because IFNULL maps it to '0'
                // and only '1' hides a row. The company code is passed through toSqlValue before
                // it is placed between quotes.
                System.Data.DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable (sql);
                // A null result leaves the grid as it was, but finally still runs
                // setLanguageforGridControl on whatever columns the view already has.
                if (null == dt) return;

                System.Data.DataView dv = dt.DefaultView;
                setGridData(grid, dv);
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Runs after setGridData has applied column visibility, so captions and widths
                // match the final column set.
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// GridControl에 데이터 입력 처리
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            //데이터 가공..
            if (bDataProcess) setDataProcess(dv);

            //필터 기능 초기화...
            dv.RowFilter = string.Empty;
            // RowFilter is cleared just before binding, so every row the query returned is shown.
            grid.DataSource = dv;
            //Grid Column 명(자료형 포함) 재 할당..
            gridView.PopulateColumns();
            //검색창 Text 변경 사항 적용..
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // Must follow PopulateColumns, which recreates the columns and would discard the
            // hidden key column and the REMARK editor if they had been set earlier.
            setGridControlAttribute(grid);
        }

        /// <summary>
        /// GridControl 데이터를 불러온 후, 데이터 가공.
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(System.Data.DataView dv)
        {


        }

        /// <summary>
        /// 그리드 컨트롤 속성 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // The comparison is upper-cased so any casing of the key name is hidden, and every
                // other column is made visible again.
                col.Visible = col.FieldName.ToUpper() != "COMPANY_BANKACCOUNT_CD";

               if(col.FieldName.ToUpper() =="REMARK")
                {
                    // A new lookup editor is built each time this runs, turning REMARK into a
                    // dropdown of fixed choices.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item_ri = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    item_ri.HideSelection = true;
                    item_ri.ShowHeader = false;
                    item_ri.ShowPopupShadow = true;
                    item_ri.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    // Space closes the open dropdown, and a single click opens it.
                    item_ri.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);

                    item_ri.AutoHeight = true;
                    item_ri.Appearance.Font = new Font(Common.currentFont, 9f);
                    item_ri.Appearance.Options.UseFont = true;
                    item_ri.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                    item_ri.AppearanceDropDown.Options.UseFont = true;
                   
                    item_ri.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9f);
                    item_ri.AppearanceDropDownHeader.Options.UseFont = true;
                   
                    item_ri.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                    item_ri.AppearanceFocused.Options.UseFont = true;
                    item_ri.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                    item_ri.AppearanceReadOnly.Options.UseFont = true;
                    item_ri.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                    // An empty or unmatched REMARK value is displayed as blank.
                    item_ri.NullText = string.Empty;
                    // Typed text is completed to the first matching entry in the list.
                    item_ri.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    item_ri.ValidateOnEnterKey = true;
                   
                    // The REMARK choices are a fixed list of ISO 4217 currency codes held in a
                    // one-column table.
                    DataTable dtRemark = new DataTable();
                    dtRemark.Columns.Add("NAME");
                    dtRemark.Rows.Add("VND");
                    dtRemark.Rows.Add("USD");
                    dtRemark.Rows.Add("KRW");
                    dtRemark.Rows.Add("EUR");
                    dtRemark.Rows.Add("HKD");
                    dtRemark.Rows.Add("JPY");
                    dtRemark.Rows.Add("SGD");
                    DataView dv = new DataView(dtRemark);

                    item_ri.DataSource = dv;
                    item_ri.ForceInitialize();
                    item_ri.PopulateColumns();
                    // DisplayMember and ValueMember are both NAME, so the stored value is the code
                    // that is shown; choosing USD writes "USD" into REMARK.
                    item_ri.DisplayMember = "NAME";
                    item_ri.ValueMember = "NAME";
                    col.ColumnEdit = item_ri;
                }
            }
        }
        #endregion

     

        #region 버튼 이벤트 : 행 추가

        /// <summary>
        /// 새 계좌 행 추가.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            // Nothing happens until getData has bound a DataView; the cast relies on the source
            // being the DataView set in setGridData.
            if (this.gridControl.DataSource != null)
            {
                System.Data.DataView dv = (DataView)this.gridControl.DataSource;
                // The new row gets a fixed default bank name and the company name, and its key,
                // ACCOUNT_NUM and REMARK stay DBNull. It appears as Added in GetChanges and saves
                // as an INSERT once the required fields are filled in.
                System.Data.DataRow nRow = dv.Table.NewRow();
                nRow["BANK_NM"] = "BELBEVEX BANK";
                nRow["PASSBOOK_NM"] = this.sCompany_NM;
                dv.Table.Rows.Add(nRow);

            }
        }
        #endregion


        #region 선택 Row 삭제 함수

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (this.gridControl.DataSource != null)
            {

                // A negative handle is not a data row, for example when the grid is empty, so
                // there is nothing to remove.
                if (this.GridView.FocusedRowHandle < 0)
                {
                    return;
                }
                object obj = this.GridView.GetRowCellValue(this.GridView.FocusedRowHandle, "Bank_NM");

                DataView dv = (DataView)this.gridControl.DataSource;
                DataRow dr = this.GridView.GetDataRow(this.GridView.FocusedRowHandle);

                //삭제된 행 보관
                if (tbCompany_BankAccount_Delete == null)
                    tbCompany_BankAccount_Delete = dv.Table.Clone();

                // ItemArray copies the values, so the held copy outlives the removal from the grid
                // table.
                DataRow drNew = tbCompany_BankAccount_Delete.NewRow();
                tbCompany_BankAccount_Delete.Rows.Add(drNew);

                drNew.ItemArray = dr.ItemArray;
                // Rows.Remove detaches the row instead of marking it Deleted, so it never appears
                // in GetChanges, and the held copy is the only record of the removal. A row added
                // with plus and removed before saving has an empty key and is skipped at save
                // time.
                dv.Table.Rows.Remove(dr);

            }
        }
        #endregion


        #region 계좌 정보 저장


        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (this.gridControl.DataSource != null)
            {
                Common.ShowWaitForm(this);
                try
                {
                    // Because removed rows are detached, GetChanges here holds only added and
                    // modified rows. If any of them has a null or empty account number, bank name,
                    // passbook name or REMARK, a message is shown and nothing is saved. That
                    // return still passes through finally, so the wait form closes.
                    System.Data.DataView dv = (DataView)this.gridControl.DataSource;

                    //저장 전 유효성 체크

                    if (dv.Table.GetChanges() != null)
                        if (dv.Table.GetChanges().Select("ISNULL(ACCOUNT_NUM,'') = '' or ISNULL(BANK_NM,'') = '' or ISNULL(PASSBOOK_NM,'') = ''  or ISNULL(REMARK,'') = '' ").Length > 0)
                        {
                           Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("isbank"), "info");

                            return;
                        }

                    //삭제 쿼리
                    string sql = "";
                    // Each removed row with a key becomes an update that sets ISDEL to '1'. A row
                    // that was never saved has DBNull as its key, which ToString turns into "", so
                    // it produces no statement.
                    if (tbCompany_BankAccount_Delete != null)
                    {
                        foreach (DataRow dr in tbCompany_BankAccount_Delete.Rows)
                        {
                            if (dr["Company_BankAccount_CD"].ToString() != "")
                                sql += string.Format(@"UPDATE company_bankaccount_info SET ISDEL = '1' WHERE Company_BankAccount_CD = '{0}' ; ",
                                               toSqlValue(dr["Company_BankAccount_CD"]));
                        }
                    }

                    // Each changed row with a key becomes an UPDATE that also resets ISDEL to '0'
                    // and records the current user. A row without a key becomes an INSERT under
                    // the configured company code, with the key left to the database. For example,
                    // one edited saved row plus one new row gives one UPDATE followed by one
                    // INSERT in the same string.
                    if (dv.Table.GetChanges() != null)
                    {
                        foreach (DataRow dr in dv.Table.GetChanges().Rows)
                        {
                            if (dr["Company_BankAccount_CD"].ToString() != "")
                                sql += string.Format(@"UPDATE company_bankaccount_info SET ACCOUNT_NUM = '{0}', BANK_NM = '{1}', PASSBOOK_NM = '{2}', REMARK = '{3}', USERID = '{4}', ISDEL = '0' WHERE Company_BankAccount_CD = {5};  ",
                                                toSqlValue(dr["ACCOUNT_NUM"]), toSqlValue(dr["BANK_NM"]), toSqlValue(dr["PASSBOOK_NM"]), toSqlValue(dr["REMARK"]),
                                                toSqlValue(Utils.BaseSingleton<Config>.Instance.configData.userID),
                                                toSqlValue(dr["Company_BankAccount_CD"]));
                            else
                                sql += string.Format(@"INSERT INTO company_bankaccount_info (Company_CD, ACCOUNT_NUM, BANK_NM, PASSBOOK_NM, REMARK, USERID, ISDEL) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '0'); ",
                                                toSqlValue(Utils.BaseSingleton<Config>.Instance.configData.companyCD),
                                                toSqlValue(dr["ACCOUNT_NUM"]), toSqlValue(dr["BANK_NM"]), toSqlValue(dr["PASSBOOK_NM"]), toSqlValue(dr["REMARK"]),
                                                toSqlValue(Utils.BaseSingleton<Config>.Instance.configData.userID));
                        }
                    }


                    //쿼리 실행
                    if (sql.Trim() != "")
                    {
                        // All statements, separated by semicolons, go to the server in a single
                        // executeTable call, and its result is not used.
                        Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql);
                        Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveComplete"), "info");
                    }
                    else
                        Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveNoData"), "info");



                    // The form closes both after a save and when there was nothing to save; it
                    // stays open only after the validation return or an exception.
                    this.Close();

                }
                catch (Exception ex)
                {
                    // The form stays open with the user's edits and removals still pending.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// SQL 문자열 리터럴용 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string toSqlValue(object value)
        {
            // Convert.ToString gives "" for null and DBNull. Every backslash is then doubled and
            // every single quote is doubled, so a'b becomes a''b and a\b becomes a\\b, ready to be
            // placed inside quotes.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion



    }
}
