/*
 * Lists the rows of the chitnomanager table (SEQ_NO, CHIT_NO) in a grid and lets the user add,
 * rename or delete chit numbers. When the form is shown, it queries the table, binds the result to
 * the grid as a DataView, hides SEQ_NO and captions the columns through LanguageManager. The
 * public bType flag switches between insert mode and edit mode. Double-clicking a row sets it,
 * copies that row's CHIT_NO into the text box and relabels the apply button, while the close
 * button in edit mode returns to insert mode instead of closing. Apply and delete build SQL from
 * the text box and the selected row's SEQ_NO, then reload the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Utils;

namespace AccountManager.Forms
{
    public partial class frmChitInoManager : DevExpress.XtraEditors.XtraForm
    {
        public frmChitInoManager()
        {
            InitializeComponent();
            // init must run after InitializeComponent because it attaches handlers to grdView and
            // sets text on controls that are only created there.
            init();
        }
        /// <summary>
        /// False means apply inserts a new chit number; true means apply updates the row picked by
        /// double-click. Read by btn_Apply_Click and btn_Close_Click.
        /// </summary>
        public bool bType = false;

        #region Function
        private void UpdateUI()
        {
            this.Text = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER_ADD");
            labelControl1.Text = LanguageManager.Instance.getLanguage("CHIT_CD");
            btn_Apply.Text = LanguageManager.Instance.getLanguage("INSERT");
            btn_Delete.Text = LanguageManager.Instance.getLanguage("btndelete");
            btn_Close.Text = LanguageManager.Instance.getLanguage("btncancel2");
            initControl();
        }

        private void initControl()
        {
            // This overrides the designer's Visible = false, so delete is offered from the start,
            // even in insert mode, until btn_Close_Click in edit mode hides it.
            btn_Delete.Visible = true;
            // The grid is read-only; values are changed only through textEdit_ChitNo and the
            // buttons.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void init()
        {
            registEvent();
            UpdateUI();
        }

        private void registEvent()
        {
            // Loading waits for Shown, so the grid stays empty until the form first appears.
            this.Shown += new EventHandler(frmChitInoManager_Shown);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
        }

        private void frmChitInoManager_Shown(object sender, EventArgs e)
        {
            getData(this.dataGridViewMain);
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            btn_Delete.Visible = true;
            bType = true;
            btn_Apply.Text = LanguageManager.Instance.getLanguage("btnedit");
            // Each selected row overwrites the text box, so with several rows selected the last
            // one's CHIT_NO remains.
            int[] selectIdx = grdView.GetSelectedRows();
            foreach (int idx in selectIdx)
            {
                textEdit_ChitNo.Text = grdView.GetRowCellValue(idx, "CHIT_NO").ToString();
            }
        }

        /// <summary>
        /// 데이터 받아옴
        /// </summary>
        /// <param name="grid">DevTOP에서 제공하는 DataGrid Control</param>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            string strSQL = "SELECT SEQ_NO,CHIT_NO FROM chitnomanager";
            Common.ShowWaitForm(this);
            try
            {
                DataTable dt = Net_Procedur.Instance.execute(strSQL, Net_DB.Net_DB_Company).Tables[0];
                DataSet ds = dt.DataSet;
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    this.setGridData(grid, dv, true);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set in finally, so they run even when the query throws; in that
                // case they apply to whatever columns the grid already had.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Grid에 데이터셋 바인딩
        /// </summary>
        /// <param name="grid">DevTOP에서 제공하는 DataGrid Control</param>
        /// <param name="dv">화면에 표시하기 위해 가지고 있는 데이터셋</param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView defaultView = (GridView)grid.DefaultView;

            grid.DataSource = dv;
            // PopulateColumns recreates the columns from the DataView's fields on every reload,
            // which is why SEQ_NO is hidden and captions are set again each time.
            defaultView.PopulateColumns();
            setGridControlAttribute(grid);
        }

        /// <summary>
        /// 화면에 보여지는 DataGrid Control의 각종 추가 속성정보 셋팅함
        /// </summary>
        /// <param name="grid">DevTOP에서 제공하는 DataGrid Control</param>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView defaultView = (GridView)grid.DefaultView;

            // SEQ_NO stays in the data source so update and delete can read it with
            // GetRowCellValue, while only CHIT_NO is shown.
            defaultView.Columns["SEQ_NO"].Visible = false;
        }

        /// <summary>
        /// 그리드 컨트롤의 헤더 Caption을 다국어 처리하는 함수
        /// </summary>
        /// <param name="grid">DevTOP에서 제공하는 DataGrid Control</param>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView defaultView = (GridView)grid.DefaultView;

            foreach (GridColumn column in defaultView.Columns)
            {
                // Field names double as language keys; the CHIT_NO column's caption is whatever
                // getLanguage returns for "CHIT_NO".
                column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
            }
        }

        /// <summary>
        /// 데이터 테이블을 리턴함
        /// </summary>
        /// <returns>DataView의 테이블</returns>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (!(null == dataGridViewMain.DataSource))
            {
                // DataSource holds the DataView assigned in setGridData; before the first
                // successful load the method returns null.
                dt = ((DataView)dataGridViewMain.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// 저장버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; input made of spaces passes this check.
            if (!textEdit_ChitNo.Text.Equals(""))
            {
                // 중복체크
                if (!bType)
                {
                    DataTable dt = getDataTable();
                    foreach (DataRow row in dt.Rows)
                    {
                        // Compares trimmed input with each loaded CHIT_NO as exact, case-sensitive
                        // strings, e.g. input " A01 " counts as a duplicate of a stored "A01".
                        if (row["CHIT_NO"].ToString().Equals(textEdit_ChitNo.Text.Trim()))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DUPLICATE_CODE"), MessageBoxExButton.OK);
                            return;
                        }
                    }
                    InsertData();
                }
                else
                {
                    UpdateData();
                }
            }
            else
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_DATA"), LanguageManager.Instance.getLanguage("AccountManager"),
                    MessageBoxExButton.OK);
            }
            // Reloads on every path, including empty input; bType is left as it is, so after an
            // update the form stays in edit mode.
            getData(this.dataGridViewMain);
        }

        /// <summary>
        /// 삭제버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgDeleteGroupCode"), "Question",
                MessageBoxExButton.OKCancel) == MessageBoxExResult.OK)
            {
                // {0} receives the selected row's SEQ_NO unquoted.
                string strSQL = "DELETE FROM chitnomanager WHERE SEQ_NO = {0}";
                string SEQ_NO = "";

                int[] selectIdx = grdView.GetSelectedRows();
                try
                {
                    foreach (int idx in selectIdx)
                    {
                        // The last selected row supplies the key; with no row selected SEQ_NO
                        // stays an empty string.
                        SEQ_NO = grdView.GetRowCellValue(idx, "SEQ_NO").ToString();
                    }

                    Net_Procedur.Instance.execute(string.Format(strSQL, SEQ_NO), Net_DB.Net_DB_Company);
                }
                catch (Exception)
                {
                }
                // After a confirmed delete the grid reloads and the text box clears, whether or
                // not the statement succeeded; bType is not reset.
                getData(this.dataGridViewMain);
                textEdit_ChitNo.Text = "";
            }
        }

        private static string EscapeSqlText(string value)
        {
            // Doubles every backslash and every single quote, e.g. O'B\1 becomes O''B\\1, so the
            // value can sit inside a quoted SQL literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void InsertData()
        {
            // {0} receives the escaped text box value inside single quotes; SEQ_NO is not
            // supplied, so the database sets it.
            string strSQL = "INSERT INTO chitnomanager (CHIT_NO) VALUE ('{0}');";
            try
            {
                Net_Procedur.Instance.execute(string.Format(strSQL, EscapeSqlText(textEdit_ChitNo.Text)), Net_DB.Net_DB_Company);
            }
            catch (Exception)
            {
            }
        }

        private void UpdateData()
        {
            string strSQL = "UPDATE chitnomanager SET CHIT_NO ='{0}' WHERE SEQ_NO = {1}";

            string SEQ_NO = "";
            try
            {
                int[] selectIdx = grdView.GetSelectedRows();
                foreach (int idx in selectIdx)
                {
                    // As in delete, the last selected row's SEQ_NO becomes the WHERE key.
                    SEQ_NO = grdView.GetRowCellValue(idx, "SEQ_NO").ToString();
                }

                Net_Procedur.Instance.execute(string.Format(strSQL, EscapeSqlText(textEdit_ChitNo.Text), SEQ_NO), Net_DB.Net_DB_Company);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region objectCEvent
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // In edit mode the close button acts as cancel: it restores insert mode and leaves the
            // form open, without clearing the text box; a second press closes the form.
            if (bType)
            {
                btn_Delete.Visible = false;
                bType = false;
                btn_Apply.Text = LanguageManager.Instance.getLanguage("INSERT");
            }
            else
                this.Close();
        }
        #endregion
    }
}
