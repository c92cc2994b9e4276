/*
 * Shows trace log entries in a set of DevExpress grids on tabs: one tab collects every entry, one
 * tab holds each trace type, and a Grid tab displays snapshots of logged DataTables. The
 * constructor builds the map from type name to grid, binds a seven-column DataTable to each log
 * grid and only then wires events, since event wiring walks that map. inputLog adds a row to the
 * grid of the entry's type and to the All grid; entries of type ALL or GRID land only in All. The
 * table overloads first store a copy under a counter key, which then goes into the Log column.
 * Right-clicking a Grid row looks that key up and shows the stored copy on the Grid tab, and
 * closing the window only hides it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Repository;


namespace Utils
{
    public partial class Ne_TraceWindowDX : DevExpress.XtraEditors.XtraForm
    {
        #region - 变量定义 -
        /// <summary>
        /// Maps each display name from getTypeName to its GridControl, including the Grid tab's
        /// control; the loops below skip that control because it has no bound log table.
        /// </summary>
        private System.Collections.Hashtable hashDataGridViews = null;
        /// <summary>
        /// Holds copies of logged DataTables under the keys "0", "1", ... in insertion order;
        /// nothing here removes entries, so a key based on the count stays unique.
        /// </summary>
        private System.Collections.Hashtable hashGridData = null;

        /// <summary>
        /// Supplies the font color for each type in the All grid; it stays null until
        /// setTraceOption is called.
        /// </summary>
        private Ne_Trace_Option traceOption = null;

        #endregion
        #region - 函数区 -

        public Ne_TraceWindowDX()
        {
            // The designer controls must exist before init reads them, and init must run before
            // registerEvent, which iterates hashDataGridViews and would find a null map otherwise.
            InitializeComponent();
            init();
            registerEvent();
        }

        /// <summary>
        /// 설명 : 소스에서 입력받은 Option 설정
        /// </summary>
        /// <param name="_traceOption"></param>
        public void setTraceOption( Ne_Trace_Option _traceOption)
        {
            // Replaces the option object; the All grid reads its colors on every cell draw, so a
            // change shows at the next repaint.
            this.traceOption = _traceOption;
        }

        #region - 초기화 함수들 -
		/// <summary>
		/// 설명 : 초기화
		/// </summary>
        public void init()
        {
            // Keys are the display strings, such as "Error", not the enum values.
            hashDataGridViews = new Hashtable();
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.ALL), this.dataGridControl_All);
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.ERROR), this.dataGridControl_Error);
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.WARNING), this.dataGridControl_Warning);
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.NORMAL), this.dataGridControl_Normal);
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.HINT), this.dataGridControl_Hint);
            hashDataGridViews.Add(this.getTypeName(TRACE_TYPE.GRID), this.dataGridControl_Grid);

            GridControl gridControl;
            GridView gridView;
            DataTable dataTable;

            foreach (DictionaryEntry element in hashDataGridViews)
            {
                gridControl = (GridControl)element.Value;
                // Every control's MainView is cast to GridView; the designer assigns a GridView to
                // each one.
                gridView = (GridView)gridControl.MainView;

                dataTable = new DataTable();

                // The Grid tab gets no seven-column table, because a right-click later binds it to
                // a stored DataTable copy.
                if (gridControl == dataGridControl_Grid) continue;


                // Column 초기화
                for (int i = 0; i < 7; i++)
                {
                    // Columns are Type, Time, FileName, Line, MethodName, Log and GridData,
                    // numbered 1 to 7 by getColumnName; inputLog fills them by the same names.
                    string strColumnName = this.getColumnName(i + 1);
                    DataColumn column = dataTable.Columns.Add(strColumnName);

                    if (null != column)
                    {
                        column.Caption = strColumnName;
                    }
                }

                // Binding first lets the view create its columns from the table, so the loop below
                // finds seven columns to lock.
                gridControl.DataSource = dataTable;

				// 각 Column의 설정을 Default로 설정
                foreach (GridColumn gColumn in gridView.Columns)
                {
                    // Cells are read-only in the grid; inputLog also turns off editing and
                    // deleting on the table's DataView.
                    gColumn.OptionsColumn.ReadOnly = true;
                    gColumn.OptionsColumn.FixedWidth = true;
                }
                gridControl.Refresh();
            }

            // Grid 관련 변수 초기화
            hashGridData = new Hashtable();
        }

		/// <summary>
		/// 설명 : 클릭이나 더블클릭 시 함수
		/// </summary>
        public void registerEvent()
        {
            // The handler turns a close into a hide.
            this.FormClosing += new FormClosingEventHandler(Ne_TraceWindow_FormClosing);

            GridControl gridControl;
            GridView gridView;
            foreach (DictionaryEntry element in hashDataGridViews)
            {
                gridControl = (GridControl)element.Value;
                gridView = (GridView)gridControl.MainView;

                if (gridControl == dataGridControl_Grid) continue;


                gridControl.MouseClick += new MouseEventHandler(gridControl_MouseClick);
                gridControl.MouseDoubleClick += new MouseEventHandler(gridControl_MouseDoubleClick);
                // RowCellStyle fires for each cell as the grid draws; the handler colors only the
                // All view.
                gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            }
        }
		#endregion
        #region - Event Handler -
		/// <summary>
		/// 설명 : Grid를 더블 클릭 시 호출됨
		/// </summary>
		/// <param name="sender">GridView가 넘어감.</param>
		/// <param name="e"></param>
        public void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridControl gridControl = (GridControl)sender;
            GridView gridView = (GridView)gridControl.MainView;

            // 자 ... 여기서 뭘 선택한거지?
            // 아직 ... 어느 표에서 선택한 지 모른다.  GridChild 확인
            Point gridPoint = gridView.GridControl.PointToClient(MousePosition);
            // Hit testing uses the current cursor position converted to grid coordinates, not
            // e.Location; a hit outside a data cell returns here.
            GridHitInfo hitInfo = gridView.CalcHitInfo(gridPoint);


            // gridHitInfo
            if (false == hitInfo.InRow || false == hitInfo.InRowCell)
            {
                return;
            }
        }

		/// <summary>
		/// 설명 : Grid를 클릭 시 호출됨
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        public void gridControl_MouseClick(object sender, MouseEventArgs e)
        {
            GridControl gridControl = (GridControl)sender;
            GridView gridView = (GridView)gridControl.MainView;

            // 여기서 뭘 선택했는 지 찾기
            Point gridPoint = gridView.GridControl.PointToClient(MousePosition);
            // Only clicks on a data cell go on; a header or an empty area returns early.
            GridHitInfo hitInfo = gridView.CalcHitInfo(gridPoint);


            // gridHitInfo
            if (false == hitInfo.InRow || false == hitInfo.InRowCell)
            {
                return;
            }

            if (MouseButtons.Right == e.Button)
            {
                // GridChild를 눌렀는 지 확인
                string rowName = getColumnName(1);
                // This reads the focused data row rather than the row that was hit, and the result
                // is null when nothing is focused.
                DataRow row = gridView.GetFocusedDataRow();
                if (null == row) return;

                string checkTypeName = row[rowName].ToString();
                // Only rows whose Type text is "Grid" carry a table key; rows of any other type
                // stop here.
                if (checkTypeName != this.getTypeName(TRACE_TYPE.GRID)) return;


                
                // 2. Data 테이블을 찾아즈아~
                {
                    // 우선 hash에서 찾자..
                    rowName = getColumnName(6);
                    // In Grid rows the Log column holds the hashGridData key, such as "3" for the
                    // fourth stored table, because the DataTable overload passes that key as the
                    // log text.
                    string keyName = row[rowName].ToString();

                    // An unknown key leaves both the selected tab and the binding unchanged.
                    if (hashGridData.Contains(keyName))
                    {
                        // GridTab 활성화를 시켜줍시다.
                        this.tabControl_Trace.SelectedTabPage = tabGrid;
                        DataTable dataTable = (DataTable)hashGridData[keyName];
                        // Binds the stored copy, not the caller's table, so later changes made by
                        // the caller do not show.
                        dataGridControl_Grid.DataSource = dataTable;
                    }
                }
            }
        }

		/// <summary>
		/// 설명 : GridView의 Cell을 그릴 때 호출
		/// </summary>
		/// <param name="sender">GridView가 넘어감.</param>
		/// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = (GridView)sender;

            DataRowView dataView = gridView.GetRow(e.RowHandle) as DataRowView;

            // SubGrid가 아닌의 경우 Type 별로 Color 설정
            if (gridView.Name != this.dataGridControl_All.MainView.Name) return;

            if (null != dataView)
            {
                // The Type text is parsed back into the enum, so getTypeName and
                // getTypeNameFromType must stay exact inverses.
                string strTypeName = dataView["Type"].ToString();
                TRACE_TYPE type = this.getTypeNameFromType(strTypeName);

                // setTraceOption must be called before any All row is drawn, because traceOption
                // is read here; the enum's integer value indexes the color array.
                Color typeColor = this.traceOption.option.m_logFontColor[(int)type];
                e.Appearance.ForeColor = typeColor;
            }
        }
        #endregion
        #region - Inherit Class Function -
        public void Ne_TraceWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its logged rows alive so that it can be
            // shown again.
            this.Hide();
            e.Cancel = true;
        }
        #endregion
        #region - 기타 함수들 -

		/// <summary>
		/// 설명 : Callstack을 참고로 Log Insert
		/// 대상 : Table 형식
		/// </summary>
		/// <param name="type"></param>
		/// <param name="sf"></param>
		/// <param name="log"></param>
		/// <param name="dataTable"></param>
    	public void inputLog(TRACE_TYPE type, StackFrame sf, string log, DataTable dataTable = null) 
        {
            // For type ERROR, the Error grid and the All grid each get a row; for ALL only the All
            // grid passes the filter, and for GRID only All does, since the Grid control is
            // skipped.
            foreach (DictionaryEntry element in hashDataGridViews)
            {
                GridControl gridControl = (GridControl)element.Value;

                DataTable gridData = gridControl.DataSource as DataTable;
                GridView gridView = (GridView)gridControl.MainView;

                // Grids are matched by view name; getGridView returns null for types outside its
                // six cases, so such a type fails here.
                if (gridControl.MainView.Name != this.getGridView(type).Name && gridControl.MainView.Name != this.getGridView(TRACE_TYPE.ALL).Name) continue;


                if (gridControl == dataGridControl_Grid) continue;


                // Each target grid gets its own row, so the Time cell is computed separately and
                // can differ slightly between the typed grid and All.
                DataRow row = gridData.NewRow();

                for (int i = 0; i < 7; i++)
                {
                    string rowName = getColumnName(i + 1);
                    string rowValue = getColumnValue(i + 1, type, log, sf);

                    row.BeginEdit();
                    row[rowName] = rowValue;
                }
                
                gridData.Rows.Add(row);

                // 열 편집 금지
                DataView rowView = gridData.DefaultView;
                // These flags apply to the bound table's default view and are set again after
                // every insert.
                rowView.AllowDelete = false;
                rowView.AllowEdit = false;
                rowView.ApplyDefaultSort = false;
            }
        }

        public void inputLog(TRACE_TYPE type, StackFrame sf, DataSet dataSet)
        {
            foreach (DataTable dataTable in dataSet.Tables)
            {
                DataTableCollection dataTableCollection = dataSet.Tables;
                // Each table is stored under its own key and logged as a separate row.
                this.inputLog(type, sf, dataTable);
            }
        }

        public void inputLog(TRACE_TYPE type, StackFrame sf, DataTable dataTable)
        {
            string strKey = string.Empty;
            // Copy takes both structure and data, so the stored snapshot no longer follows changes
            // to the caller's table.
            DataTable gridDataCopy = dataTable.Copy();

            // The key is the count before adding, so the first table gets "0" and the second gets
            // "1".
            strKey = hashGridData.Count.ToString();

            hashGridData.Add(strKey, gridDataCopy);
            // Passing the key as the log text selects the string overload, which puts the key in
            // the Log column and lets column 7 look up the table name.
            inputLog(type, sf, strKey, dataTable);
        }
		#endregion
        #region - Utils Function -

		/// <summary>
		/// 설명 : Grid의 Row별 이름을 가져옴
		/// </summary>
		/// <param name="iNum"></param>
		/// <returns></returns>
        public string getColumnName(int iNum)
        {
            string strResult = string.Empty;

            // Numbers above 7, and any below 1 through the unmatched switch, give an empty string,
            // which names no column.
            if (7 < iNum) return strResult;


            switch (iNum)
            {
                case 1:
                    strResult = "Type";
                    break;
                case 2:
                    strResult = "Time";
                    break;
                case 3:
                    strResult = "FileName";
                    break;
                case 4:
                    strResult = "Line";
                    break;
                case 5:
                    strResult = "MethodName";
                    break;
                case 6:
                    strResult = "Log";
                    break;
                case 7:
                    strResult = "GridData";
                    break;
            }

            return strResult;
        }

		/// <summary>
		/// 설명 : Grid의 Row값을 가져옴
		/// </summary>
		/// <param name="iNum"></param>
		/// <param name="type"></param>
		/// <param name="log"></param>
		/// <param name="sf"></param>
		/// <returns></returns>
        public string getColumnValue(int iNum, TRACE_TYPE type, string log, StackFrame sf)
        {
            string strResult = string.Empty;

            if (7 < iNum) return strResult;
            // With a null frame every column is empty, Type and Log included.
            if (null == sf) return strResult;

            switch (iNum)
            {
                case 1:
                    strResult = getTypeName(type);
                    break;
                case 2:
                    {
                        // "tt hh" gives a 12-hour clock with an AM/PM marker, and "ff" gives
                        // hundredths: 14:05:07.123 shows as "PM 02:05:07.12" where the culture's
                        // marker is "PM".
                        string strTimeStamp = System.DateTime.Now.ToString("yyyy-MM-dd tt hh:mm:ss.ff");
                        strResult = strTimeStamp;
                    }
                    break;
                case 3:
                    // GetFileName returns null, and GetFileLineNumber returns 0, when the frame
                    // has no file information.
                    strResult = sf.GetFileName();
                    break;
                case 4:
                    strResult = sf.GetFileLineNumber().ToString();
                    break;
                case 5:
                    strResult = sf.GetMethod().Name;
                    break;
                case 6:
                    strResult = log;
                    break;
                case 7:
                    {
                        if (TRACE_TYPE.GRID == type)
                        {
                            // Column 7 is filled only for GRID entries whose log text is an
                            // existing key; the result is "TableName : " followed by the stored
                            // copy's TableName, and it stays empty otherwise.
                            if (hashGridData.Contains(log))
                            {
                                DataTable table = (DataTable)hashGridData[log];
                                strResult = "TableName : " + table.TableName;
                            }
                        }
                    }
                    break;
            }

            return strResult;
        }

        public string getTypeName(TRACE_TYPE type)
        {
            // Values outside the six cases, such as TYPE_COUNT, give an empty string.
            string strResult = string.Empty;

            switch (type)
            {
                case TRACE_TYPE.ALL:
                    strResult = "ALL";
                    break;
                case TRACE_TYPE.ERROR:
                    strResult = "Error";
                    break;
                case TRACE_TYPE.WARNING:
                    strResult = "Warning";
                    break;
                case TRACE_TYPE.NORMAL:
                    strResult = "Normal";
                    break;
                case TRACE_TYPE.HINT:
                    strResult = "Hint";
                    break;
                case TRACE_TYPE.GRID:
                    strResult = "Grid";
                    break;
            }

            return strResult;
        }

        public TRACE_TYPE getTypeNameFromType(string typeName)
        {
            // Text that matches no case returns TYPE_COUNT; matching is case-sensitive, and "ALL"
            // is upper case while the others are not, mirroring getTypeName.
            TRACE_TYPE type = TRACE_TYPE.TYPE_COUNT;

            switch (typeName)
            {
                case "ALL":
                    type = TRACE_TYPE.ALL;
                    break;
                case "Error":
                    type = TRACE_TYPE.ERROR;
                    break;
                case "Warning":
                    type = TRACE_TYPE.WARNING;
                    break;
                case "Normal":
                    type = TRACE_TYPE.NORMAL;
                    break;
                case "Hint":
                    type = TRACE_TYPE.HINT;
                    break;
                case "Grid":
                    type = TRACE_TYPE.GRID;
                    break;
            }

            return type;
        }

        public GridView getGridView(TRACE_TYPE type)
        {
            // Any other value returns null; inputLog reads Name from the result, so it needs one
            // of the six types.
            GridView gridView = null;

            switch (type)
            {
                case TRACE_TYPE.ALL:
                    gridView = this.dataGridView_All;
                    break;
                case TRACE_TYPE.ERROR:
                    gridView = this.dataGridView_Error;
                    break;
                case TRACE_TYPE.WARNING:
                    gridView = this.dataGridView_Warning;
                    break;
                case TRACE_TYPE.NORMAL:
                    gridView = this.dataGridView_Normal;
                    break;
                case TRACE_TYPE.HINT:
                    gridView = this.dataGridView_Hint;
                    break;
                case TRACE_TYPE.GRID:
                    gridView = this.dataGridView_Grid;
                    break;
            }

            return gridView;
        }
        #endregion
        #endregion
    }
}
