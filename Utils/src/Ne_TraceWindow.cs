/*
 * Shows trace log entries in a tabbed window, with one read-only grid per trace type plus an All
 * grid that collects every entry coloured by its type. Callers pass a type, a stack frame and
 * either a message or tabular data to inputLog. A message becomes a row in the All grid and,
 * unless its type is ALL or GRID, a row in its type's grid too, with each cell filled by
 * getColumnValue. A table is copied into hashGridData under a sequential string key that is
 * written into the Log column, and right-clicking such a row looks the key up and binds the copy
 * to the Grid tab.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace Utils
{
    public partial class Ne_TraceWindow : Form
    {
        /// <summary>
        /// Keyed by the strings from getTypeName; inputLog walks all six entries and picks grids by
        /// comparing control names.
        /// </summary>
        private Hashtable hashDataGridViews = null;                                // Trace Type별 DataGridView를 담어놓은 Hashtable.
        /// <summary>
        /// Maps the sequential keys made by the DataTable overload of inputLog ("0", "1", ...) to
        /// private copies of logged tables; entries are never removed, so Count keeps the next key
        /// unique.
        /// </summary>
        private Hashtable hashGridData      = null;                                // Grid 데이터를 임시 저장 관리를 위한 Hashtable.
        /// <summary>
        /// Must be set through setTraceOption before any entry reaches the All grid, because
        /// inputLog reads the per-type font colour from it.
        /// </summary>
        private Ne_Trace_Option traceOption = null;                                // Trace Option.

        public Ne_TraceWindow()
        {
            InitializeComponent();

            // init needs the grids built by InitializeComponent, and registerEvent iterates the
            // table that init fills, so the three calls keep this order.
            init();
            registerEvent();
        }

        /// <summary>
        /// Trace Option을 input.
        /// </summary>
        public void setTraceOption( Ne_Trace_Option _traceOption )
        {
            traceOption = _traceOption;
        }

        /// <summary>
        /// 초기화
        /// </summary>
        public void init()
        {
            // 각 Tap의 gridview 초기화.
            hashDataGridViews = new Hashtable();
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.ALL      ), this.dataGridView_All     );
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.ERROR    ), this.dataGridView_Error   );
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.WARNING  ), this.dataGridView_Warning );
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.NORMAL   ), this.dataGridView_Normal  );
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.HINT     ), this.dataGridView_Hint    );
            hashDataGridViews.Add( getTypeName( TRACE_TYPE.GRID     ), this.dataGridView_Grid    );

            // 각 DataGridView에 컬럼 추가.
            // Grid Tap을 제외한 나머지 DataGrid 사용.
            foreach( DictionaryEntry de in hashDataGridViews )
            {
                DataGridView dataGridView = (DataGridView)de.Value;

                dataGridView.AutoResizeColumns();
                dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;

                // The Grid tab's grid gets no fixed columns; it only shows a stored table bound as
                // its DataSource on right click.
                if ( dataGridView == this.dataGridView_Grid )
                {
                }
                else
                { 
                    for( int i=0; i<(int)NE_TRACE_COLUMN_NAME.COLUMN_COUNT; i++ )
                    {
                        // Column numbers start at 1, so i+1 walks 1..COLUMN_COUNT; the returned
                        // header serves as both column name and header text, and inputLog later
                        // finds cells by the same string.
                        string columnName = getColumnName( i+1 );

                        dataGridView.Columns.Add( columnName, columnName );
                        dataGridView.Columns[columnName].AutoSizeMode     = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        dataGridView.Columns[columnName].ReadOnly         = true;
                        // Read-only, unsortable columns keep rows in the order they were logged.
                        dataGridView.Columns[columnName].SortMode         = DataGridViewColumnSortMode.NotSortable;
                    }
                }
            }

            // Grid 데이터 관리를 위한 Hashtable.
            hashGridData = new Hashtable();
        }

        /// <summary>
        /// Event 등록.
        /// </summary>
        public void registerEvent()
        {
            // Ne_TraceWindow Event.
            FormClosing += new FormClosingEventHandler(Ne_TraceWindow_FormClosing);

            // grid All Event.
            this.dataGridView_All.RowDefaultCellStyleChanged += new DataGridViewRowEventHandler(dataGridView_All_RowDefaultCellStyleChanged);

            // 각DataGrid의 Event 등록..
            foreach( DictionaryEntry de in hashDataGridViews )
            {
                DataGridView dataGridView = (DataGridView)de.Value;

                // Only grids holding log rows react to clicks; the Grid tab's grid has no Type or
                // Log column to read.
                if (dataGridView == this.dataGridView_Grid)
                {
                }
                else
                {
                    dataGridView.MouseClick       += new MouseEventHandler(gridView_MouseClick);
                    dataGridView.MouseDoubleClick += new MouseEventHandler(gridView_MouseDoubleClick);
                }
            }
        }
             
        #region EVENT_HANDLE
        /// <summary>
        /// Closing될 시 Close 시키지 않고 Hide시켜 재사용한다.
        /// </summary>
        public void Ne_TraceWindow_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Cancelling the close and hiding instead keeps this instance, its rows and
            // hashGridData alive so the window can be shown again.
            this.Hide();
            e.Cancel = true;
        }

        public void dataGridView_All_RowDefaultCellStyleChanged( object sender, DataGridViewRowEventArgs e )
        {
            DataGridViewRow row = e.Row;

            int iColNum         = (int)NE_TRACE_COLUMN_NAME.TYPE;
            string columnName   = getColumnName( iColNum );

            if( false == row.DataGridView.Columns.Contains( columnName ) )
            {
            }
        }

        // 우클릭 시 Grid Type의 row이면 저장된 그리드 데이터를 Grid Tap에 보여줌.
        public void gridView_MouseClick( object sender, MouseEventArgs e )
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView dataGridView = (DataGridView)sender;

                // The row comes from the current cell, not from the mouse position, so it is the
                // row last selected; -1 means the grid has no current cell, for example when it is
                // empty.
                if (dataGridView.CurrentCellAddress.Y < 0)
                    return;

                int iColNum             = (int)NE_TRACE_COLUMN_NAME.TYPE;
                string columnName       = getColumnName(iColNum);
                string columnValue      = Convert.ToString(dataGridView.Rows[dataGridView.CurrentCellAddress.Y].Cells[columnName].Value);
                // Only rows whose Type cell reads exactly "Grid" carry a table key; the string
                // comparison is case-sensitive.
                if (columnValue != getTypeName( TRACE_TYPE.GRID ) )
                    return;

                iColNum                 = (int)NE_TRACE_COLUMN_NAME.LOG;
                columnName              = getColumnName(iColNum);
                // For such rows the Log cell holds the hashGridData key, for example "3" for the
                // fourth table logged.
                columnValue             = Convert.ToString(dataGridView.Rows[dataGridView.CurrentCellAddress.Y].Cells[columnName].Value);

                // Log 컬럼에 그리드 데이터의 키 값을 입력해놨으므로.. 그래서 GridView에 연결하도록 함.
                // Grid 정보를 클릭했다면 그리드 정보를 Grid Tap에 띄움.
                if (hashGridData.Contains(columnValue))
                {
                    tabControl_Trace.SelectedTab = this.tabGrid;
                    DataTable dataTable = (DataTable)hashGridData[columnValue];
                    // The grid is bound to the stored copy itself, replacing whatever table was
                    // shown before.
                    this.dataGridView_Grid.DataSource = dataTable;
                }
            }
        }

        public void gridView_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            // 아무 처리 안함.
        }
        #endregion

        #region PUBLIC_METHODS
        /// <summary>
        /// 실제 입력받은 데이터를 이벤트에 입력.
        /// </summary>
        public void inputLog( TRACE_TYPE type, StackFrame sf, string log, DataTable dataTable = null )
        {
            string columnValue  = string.Empty;

            // type별, All별 grid에 추가.
            foreach( DictionaryEntry de in hashDataGridViews )
            {
                // A grid is kept only when its name matches the grid for type or the All grid;
                // type must be one of the six listed values, since getGridView returns null
                // otherwise and reading its Name throws. For type ALL both tests pick the same
                // grid, so only one row is added.
                DataGridView dgv = (DataGridView)de.Value;

                // All이나, type이 아니면 스킵.
                if( dgv.Name != getGridView( type ).Name && dgv.Name != getGridView( TRACE_TYPE.ALL ).Name)
                {
                    continue;
                }

                // Grid Type은 Grid Tap에만.
                if( dgv == this.dataGridView_Grid )
                {
                    // The Grid tab's grid has no columns and is filled only by binding, so a GRID
                    // entry ends up as a row in the All grid alone.
                    continue;
                }

                // grid에 row 추가.
                int iAddIndex = dgv.Rows.Add();
                if (-1 == iAddIndex)
                {
                    // Returns rather than continues, so grids not yet visited in this call get no
                    // row either.
                    return;
                }

                // row.column 값 설정.
                DataGridViewRow row = dgv.Rows[iAddIndex];
                for (int i = 0; i < (int)NE_TRACE_COLUMN_NAME.COLUMN_COUNT; i++)
                {
                    string columnName   = getColumnName( i+1 );
                    // Values are computed per grid, so DateTime.Now is read separately for each
                    // grid and the two rows of one call can differ in their Time cells.
                    columnValue         = getColumnValue( i+1, type, log, sf );

					// 해당 grid가 해당 column을 가지고 있는지 체크.
                    if( dgv.Columns.Contains(columnName) )
                    {
                        row.Cells[columnName].Value = columnValue;

                        if( dgv.Name == dataGridView_All.Name )
                        {
                            // m_logFontColor is indexed by the numeric enum value, so it needs an
                            // entry for every type logged; the colour goes on the whole row's
                            // default style.
                            Color color = traceOption.option.m_logFontColor[(int)type];
                            row.DefaultCellStyle.ForeColor = color;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Generic DataSet 입력을 위한 함수.
        /// </summary>
        public void inputLog( TRACE_TYPE type, StackFrame sf, DataSet dataSet )
        {
            foreach( DataTable dataTable in dataSet.Tables )
            {
                // Each table goes through the DataTable overload, so every table gets its own key
                // and its own row.
                inputLog( type, sf, dataTable );
            }
        }

        /// <summary>
        /// 실제 입력받은 그리드 데이터를 이벤트에 입력.
        /// </summary>
        public void inputLog( TRACE_TYPE type, StackFrame sf, DataTable dataTable )
        {
            string keyValue = string.Empty;

            // Copy duplicates structure and rows, so later changes to the caller's table don't
            // alter what the Grid tab shows.
            DataTable copyTable     = dataTable.Copy();
            // Count before adding is the next key: with two tables already stored, this one gets
            // "2".
            keyValue                = hashGridData.Count.ToString();
            hashGridData.Add( keyValue, copyTable );
            // The key is passed as the log text, so it lands in the Log column where
            // gridView_MouseClick reads it back; this call resolves to the string overload.
            inputLog( type, sf, keyValue, dataTable );
        }

        /// <summary>
        /// trace enum값에 해당하는 columnName을 return.
        /// </summary>
        public string getColumnName( int iNum )
        {
            string columnName = string.Empty;

            // Numbers above COLUMN_COUNT, and any number without a case below, yield an empty
            // name.
            if( (int)NE_TRACE_COLUMN_NAME.COLUMN_COUNT < iNum )
                return columnName;

            switch( iNum )
            {
                case (int)NE_TRACE_COLUMN_NAME.TYPE        : columnName = "Type"      ; break;
                case (int)NE_TRACE_COLUMN_NAME.TIME        : columnName = "Time"      ; break;
                case (int)NE_TRACE_COLUMN_NAME.FILENAME    : columnName = "FileName"  ; break;
                case (int)NE_TRACE_COLUMN_NAME.LINE        : columnName = "Line"      ; break;
                case (int)NE_TRACE_COLUMN_NAME.METHODNAME  : columnName = "MethodName"; break;
                case (int)NE_TRACE_COLUMN_NAME.LOG         : columnName = "Log"       ; break;
                case (int)NE_TRACE_COLUMN_NAME.GRIDDATA    : columnName = "GridData"  ; break;
            }

            return columnName;
        }

        /// <summary>
        /// columnName, 로그, type 등에 따른 columnValue return.
        /// </summary>
        public string getColumnValue( int iNum, TRACE_TYPE type, string log, StackFrame sf )
        {
            string columnValue = string.Empty;

            if ((int)NE_TRACE_COLUMN_NAME.COLUMN_COUNT < iNum)
                return columnValue;

            // StackFrame 정보를 얻지 못하면 return.
            if( null == sf )
                return columnValue;

            // Reaching here needs a non-null frame; with a null sf every cell of the row stays
            // empty, Type and Log included.
            switch( iNum )
            {
                case (int)NE_TRACE_COLUMN_NAME.TYPE: columnValue = getTypeName( type ); break;
                case (int)NE_TRACE_COLUMN_NAME.TIME: 
                    {
                        // 12-hour clock with the current culture's AM/PM designator and two
                        // fractional digits of seconds.
                        string nowTime  = System.DateTime.Now.ToString( "yyyy-MM-dd tt hh:mm:ss.ff" );
                        columnValue     = nowTime;
                        break;
                    }
                // File name and line come from the frame's debug information; without it they may
                // be null or 0.
                case (int)NE_TRACE_COLUMN_NAME.FILENAME  : columnValue = sf.GetFileName()                              ; break;
                case (int)NE_TRACE_COLUMN_NAME.LINE      : columnValue = sf.GetFileLineNumber().ToString()             ; break;
                case (int)NE_TRACE_COLUMN_NAME.METHODNAME: columnValue = sf.GetMethod().Name                           ; break;
                case (int)NE_TRACE_COLUMN_NAME.LOG       : columnValue = log                                           ; break;
                case (int)NE_TRACE_COLUMN_NAME.GRIDDATA  :
                    {
                        // Grid Type 이면 'TableName : '를 column에 추가.
                        if( TRACE_TYPE.GRID == type )
                        {
                            // For GRID entries log is the hashGridData key, so this cell shows the
                            // stored copy's table name; other types leave it empty.
                            if( hashGridData.Contains( log ) )
                            {
                                DataTable dataTable = (DataTable)hashGridData[log];
                                columnValue = "TableName : " + dataTable.TableName;
                            }
                        }
                        break;
                    }
            }

            return columnValue;
        }

        /// <summary>
        /// trace type별 name return.
        /// </summary>
        public string getTypeName( TRACE_TYPE type )
        {
            string typeName = string.Empty;

            switch( type )
            {
                // ALL is upper case while the others are mixed case; getTypeNameFromType and the
                // Type-cell test in gridView_MouseClick rely on these exact strings. Types without
                // a case give an empty string.
                case TRACE_TYPE.ALL    : typeName = "ALL"    ; break;
                case TRACE_TYPE.ERROR  : typeName = "Error"  ; break;
                case TRACE_TYPE.WARNING: typeName = "Warning"; break;
                case TRACE_TYPE.NORMAL : typeName = "Normal" ; break;
                case TRACE_TYPE.HINT   : typeName = "Hint"   ; break;
                case TRACE_TYPE.GRID   : typeName = "Grid"   ; break;
            }

            return typeName;
        }

		/// <summary>
        /// name에 해당하는 Trace Type Enum값 return.
        /// </summary>
        public TRACE_TYPE getTypeNameFromType( string typeName )
        {
            // TYPE_COUNT is returned for any string that isn't one of the six exact,
            // case-sensitive names.
            TRACE_TYPE option = TRACE_TYPE.TYPE_COUNT;

            switch( typeName )
            {
                case "ALL"    : option = TRACE_TYPE.ALL    ; break;
                case "Error"  : option = TRACE_TYPE.ERROR  ; break;
                case "Warning": option = TRACE_TYPE.WARNING; break;
                case "Normal" : option = TRACE_TYPE.NORMAL ; break;
                case "Hint"   : option = TRACE_TYPE.HINT   ; break;
                case "Grid"   : option = TRACE_TYPE.GRID   ; break;
            }

            return option;
        }

		/// <summary>
        /// type 별 grid view return..
        /// </summary>
        public DataGridView getGridView( TRACE_TYPE type )
        {
            // Stays null for a type without a case below.
            DataGridView dataGridView = null;

            switch( type )
            {
                case TRACE_TYPE.ALL    : dataGridView = dataGridView_All    ; break;
                case TRACE_TYPE.ERROR  : dataGridView = dataGridView_Error  ; break;
                case TRACE_TYPE.WARNING: dataGridView = dataGridView_Warning; break;
                case TRACE_TYPE.NORMAL : dataGridView = dataGridView_Normal ; break;
                case TRACE_TYPE.HINT   : dataGridView = dataGridView_Hint   ; break;
                case TRACE_TYPE.GRID   : dataGridView = dataGridView_Grid   ; break;
            }

            return dataGridView;
        }
        #endregion
    }   // end of class.
}   // end of namespace.
