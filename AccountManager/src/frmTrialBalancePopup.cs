/*
 * Shows a read-only popup with two grids built from one DataTable passed in by the caller. The
 * upper grid lists rows whose ACC_CD does not start with the Account_C200_Manager._s007 prefix.
 * The lower grid lists copies of the rows that do, with their plain amount columns overwritten by
 * the FC_ amounts. On Shown, on each Activated after initialization, and on changeLanguage while
 * visible, getData and getData2 rebind the grids: a setGridData method drops rows whose amounts
 * for the current display mode are all zero, then a setGridControlAttribute method formats and
 * hides columns by field name and currency mode. Column widths are saved per grid on resize and
 * read back on each rebind through UserGridColumnWidthInfo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Utils;

namespace AccountManager
{
    public partial class frmTrialBalancePopup : DevExpress.XtraEditors.XtraForm
    {
        // data
        System.Data.DataTable dataSource = null;
	    /// <summary>
	    /// Display currency mode given by the caller. Its DCWayCode picks which amount columns
	    /// getRowFilter tests and which amount columns both setGridControlAttribute methods show.
	    /// The parameterless constructor leaves it at its default value.
	    /// </summary>
	    stDisplayCurrency displayCurrency;

        /// <summary>
        /// Builds the form without data: dataSource stays null, so getData and getData2 skip
        /// binding and only refresh column captions.
        /// </summary>
        public frmTrialBalancePopup()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Stores the table and currency mode before the grids are ever bound by the Shown event.
        /// The table's own DefaultView is bound to the upper grid, so this form changes that view's
        /// RowFilter and Sort.
        /// </summary>
        public frmTrialBalancePopup(System.Data.DataTable table, stDisplayCurrency displayCurrency)
        {
            dataSource = table;
            this.displayCurrency = displayCurrency;
            InitializeComponent();
            // init registers handlers on grdView and grdView2, so it must follow
            // InitializeComponent, which creates those views.
            init();
        }

	    #region define

	    /// <summary>
	    /// Applies the shared font, then attaches event handlers, then sets grid options. No data
	    /// is loaded here; loading waits for the Shown event.
	    /// </summary>
	    private void init()
	    {
		    Common.SetFont(this);

		    registEvent();
		    initControl();
	    }

	    /// <summary>
	    /// Gives both views the same behaviour: an auto-filter row, whole-row multi-selection, no
	    /// editing and no focused-cell highlight. The footer that the designer turns on is turned
	    /// off here.
	    /// </summary>
	    private void initControl()
	    {
		    // The find panel's close button is hidden only when the panel is not showing at this
		    // point; Ctrl+F later opens the panel on the upper grid.
		    if (!grdView.IsFindPanelVisible)
		    {
			    grdView.OptionsFind.ShowCloseButton = false;
		    }

		    grdView.OptionsView.ShowAutoFilterRow = true;

		    grdView.OptionsSelection.MultiSelect = true;
		    grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
		    grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdView.OptionsView.ShowFooter = false;

            if (!grdView2.IsFindPanelVisible)
            {
                grdView2.OptionsFind.ShowCloseButton = false;
            }

            grdView2.OptionsView.ShowAutoFilterRow = true;

            grdView2.OptionsSelection.MultiSelect = true;
            grdView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView2.OptionsBehavior.Editable = false;
            grdView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdView2.OptionsView.ShowFooter = false;
        }

	    /// <summary>
	    /// Called once from init, so each handler is attached once per form. Each view gets its own
	    /// width, layout and row style handlers, while Tab handling inside the find panels is
	    /// shared through mru_PreviewKeyDown.
	    /// </summary>
	    private void registEvent()
        {
            // 폼이벤트
            this.Shown += new EventHandler(frmTrialBalancePopup_Shown);
            // Activated reloads both grids every time the form regains focus, so a full rebind
            // runs on each switch back to this popup.
            this.Activated += new EventHandler(frmTrialBalancePopup_Activated);
            this.Deactivate += new EventHandler(frmTrialBalancePopup_Deactivate);

            // Moving the form closes any tooltip currently shown by the Ne_ToolTip singleton.
            this.LocationChanged += new EventHandler(frmProdutInput_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmTrialBalancePopup_FormClosed);
            // KeyPreview is set in the designer, so this handler sees keys before the focused grid
            // does.
            this.KeyDown    += new KeyEventHandler(frmTrialBalancePopup_KeyDown);

            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.Layout += new EventHandler(grdView_Layout);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);   

            grdView2.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView2_ColumnWidthChanged);
            grdView2.Layout += new EventHandler(grdView2_Layout);
            grdView2.RowStyle += new RowStyleEventHandler(grdView2_RowStyle);                  
        }

	    /**
        * 각 Control에 해당하는 언어변경
        * @param 
        */
	    private void setLanguageforControls()
	    {
		    // The window title is a fixed English string, while the close button caption comes
		    // from LanguageManager under the key TSClose.
		    this.Text = "Balance sheet accounts";
		    simpleButton_Close.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
	    }   

	    /// <summary>
	    /// Sets each column caption from LanguageManager by matching substrings of the field name.
	    /// Any field not matched by the chain uses its own field name as the lookup key.
	    /// </summary>
	    private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
	    {
		    if (null == grid || null == grid.DefaultView) return;
		    GridView view = (GridView)grid.DefaultView;

		    foreach (GridColumn view_column in view.Columns)
		    {
                // The order of tests matters: DESCRIPTION2 is checked before DESCRIPTION, and
                // CSD_ACCTITLE_NM before ACCTITLE_NM, because the shorter name is contained in the
                // longer one. For example, a field DESCRIPTION2_ENG would otherwise get the
                // DESCRIPTION caption.
                if (view_column.FieldName.IndexOf("DESCRIPTION2") > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2",true);
                else if (view_column.FieldName.IndexOf("DESCRIPTION") > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION",true);
                else if (view_column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true); 
                else if (view_column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM",true);
                else if (view_column.FieldName.IndexOf("ETC_TURNOVER") > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC_TURNOVER", true);
                else if (view_column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(view_column.FieldName,true);

                // Runs after the chain above, so every column whose field name begins with
                // DEP_NAME_ ends with the DepartmentNM caption. This includes the column for the
                // current language that just got the DEPARTMENT_NAME caption.
                if (view_column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                       view_column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                }
            }
	    }
        #endregion

	    /// <summary>
	    /// Rebuilds both grids and captions in the current language, but only while the form is
	    /// visible; a hidden form picks up the change on its next Shown or Activated.
	    /// </summary>
	    public void changeLanguage()
	    {
            if (this.Visible)
            {
                getData(gridControl);
                getData2(gridControl2);
                setLanguageforControls();
            }
        }
	
	    /// <summary>
	    /// Returns the table behind a grid bound by setGridData or setGridData2, which always
	    /// assign a DataView, or null before the first bind.
	    /// </summary>
	    private DataTable getDataTable(GridControl grid)
	    {
		    DataTable dt = null;
		    if( null != grid.DataSource )
		    {
                dt = ((DataView)grid.DataSource).Table;
		    }
		    return dt;
	    }

        /// <summary>
        /// Replaces the XtraForm border painter with MyFormPainter, built from this form and its
        /// LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region event
        /**
         * 폼이 처음 show될때의 event handler
         * @param 
         */
        private void frmTrialBalancePopup_Shown(object sender, EventArgs e)
        {
            // First load: the upper grid is bound before the lower one, then the form and button
            // captions are set.
            getData(gridControl);
            getData2(gridControl2);
            setLanguageforControls();
        }

        /**
         * 폼이 Activate될때의 event handler
         * @param 
         */
        private void frmTrialBalancePopup_Activated(object sender, EventArgs e)
        {
            // IsInitializing prevents a reload while the form is still being initialized. After
            // that, each activation rebinds both grids, and setGridData keeps the focused row and
            // auto-filter values across the rebind.
            if (!IsInitializing)
            {
                getData(gridControl);
                getData2(gridControl2);
                setLanguageforControls();
            }
        }

        private void frmTrialBalancePopup_Deactivate(object sender, EventArgs e)
        {                     
        }

        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /**
         * 폼이 Close될때 해야할 동작을 수행.
         * @param 
         */
        public void frmTrialBalancePopup_FormClosed(object sender, FormClosedEventArgs e)
        {            
            // Closes the current Ne_ToolTip tooltip when the form closes, as is also done when the
            // form moves.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /**
         * 폼에 KeyDown event
         * @param 
         */
        private void frmTrialBalancePopup_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            
            // Only Ctrl+F and Ctrl+Q act. The other listed keys fall through with no effect and
            // are not marked handled, so the focused control still receives them.
            switch (keyData)
            {
                case Keys.Enter:
                    break;

                case Keys.Escape:
                    break;

                case Keys.Up:
                    break;

                case Keys.Down:
                    break;

                case (Keys.Insert):
                    break;

                case (Keys.Delete):
                    break;

                case (Keys.F | Keys.Control):                    
                    // Opens the find panel on the upper grid only; grdView_Layout then hooks Tab
                    // handling into its text box.
                    grdView.ShowFindPanel();
                    break;

                case Keys.F3:
                    break;

                case (Keys.Q | Keys.Control):
                    // Ctrl+Q closes the popup, the same as the close button.
                    this.Close();
                    break;

                case (Keys.P | Keys.Control):
                    break;

                case (Keys.I | Keys.Control):
                    break;

            }
        }

        #region GridView의 event
        /// <summary>
        ///  그리드컨트롤 컬럼넓이 변경 이벤트
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Captures the width of every column in collection order and stores the array under
            // the TRIAL menu code and this view's name. setGridControlAttribute reads it back by
            // AbsoluteIndex on the next rebind. For example, widening the third of five columns to
            // 150 saves an array whose index 2 holds 150.
            int[] widths = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                widths[i] = column.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.TRIAL, grdView.Name, widths);
        }   

        /// <summary>
        /// find panel event
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // find panel이 추가로 button이 사라질때의 PreviewKeyDown에 이벤트핸들러를 붙인다.
            if (grdView.IsFindPanelVisible)
            {
                // Layout fires repeatedly, so the find panel's text box is located each time. The
                // chain is: the FindControl among the grid's child controls, its first child as a
                // LayoutControl, and the control of that layout's third item as the MRUEdit.
                DevExpress.XtraGrid.Controls.FindControl findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit textBox = (((DevExpress.XtraLayout.LayoutControlItem)layoutControl.Items[2]).Control as DevExpress.XtraEditors.MRUEdit);
                // Removing before adding keeps exactly one subscription of mru_PreviewKeyDown,
                // however often Layout fires.
                textBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                textBox.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Shared by both find panels. Tab is turned into a Down key sent to the same MRUEdit, and
        /// BeginInvoke posts it so that it runs after the current key message has been processed.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke((MethodInvoker)delegate { (sender as DevExpress.XtraEditors.MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true }); });
            }
        }

        /// <summary>
        /// RowStyle Event
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
           // Selected rows take the view's selected-row paint appearance, and HighPriority makes
           // this style win over other row appearances.
           if (grdView.IsRowSelected(e.RowHandle))
           {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
           }

           // Negative handles, such as the auto-filter row and group rows, skip the account-code
           // highlight, and so does the focused row.
           if (e.RowHandle < 0 || e.State == GridRowCellState.Focused ) return;

           // Rows whose ACC_CD is three characters long after trimming get a PaleGoldenrod
           // background and a bold font. For example, '111 ' trims to '111' and is highlighted,
           // while '1111' is not. A white fore colour, as the selected-row appearance may set, is
           // switched to black so it stays readable on that background.
           if ((grdView.GetRowCellValue(e.RowHandle, "ACC_CD") as string).Trim().Length == 3 )
           {
               e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;

               if (e.Appearance.ForeColor == System.Drawing.Color.White )
               {
                   e.Appearance.ForeColor = System.Drawing.Color.Black;
               }

               e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.Name, e.Appearance.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
           }
        }
        #endregion

	    #region query and create grid

	    /// <summary>
	    /// Builds a DataView RowFilter expression that keeps rows by ACC_CD prefix and by non-zero
	    /// amounts. isAccountCode007 chooses LIKE or NOT LIKE against the
	    /// Account_C200_Manager._s007 prefix. The sentence template is filled with no prefix for
	    /// the plain columns and with FC_ for the foreign-currency ones. VND mode tests preDeb
	    /// through endCdt, FC mode tests FC_preDeb through FC_endCdt, and any other mode tests all
	    /// twelve, joined by or.
	    /// </summary>
	    private string getRowFilter(string colName, bool isAccountCode007)
	    {
            string rowFilter = string.Empty;

            // Both callers here pass an empty colName, so findStr is empty and the parenthesis
            // holds only the amount tests.
            string findStr = StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";

            string sentence = " {0}preDeb <> 0 or {0}preCdt <> 0 or {0}Deb <> 0 or {0}Cdt <> 0 or {0}endDeb <> 0 or {0}endCdt <> 0";
            stDisplayCurrency scurr = displayCurrency;
            // Worked case: VND mode with isAccountCode007 false gives ACC_CD not like '<_s007>%'
            // AND ( preDeb <> 0 or preCdt <> 0 or Deb <> 0 or Cdt <> 0 or endDeb <> 0 or endCdt <>
            // 0). A row with all six amounts at zero is therefore dropped.
            if (scurr.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (isAccountCode007)
                    rowFilter = string.Format("ACC_CD like '{0}%' AND (" + findStr + string.Format(sentence, "") + ")", Account_C200_Manager._s007);
                else
                    rowFilter = string.Format("ACC_CD not like '{0}%' AND (" + findStr + string.Format(sentence, "") + ")", Account_C200_Manager._s007);
            }
            else if (scurr.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (isAccountCode007)
                    rowFilter = string.Format("ACC_CD like '{0}%' AND (" + findStr + string.Format(sentence, "FC_") + ")", Account_C200_Manager._s007);
                else
                    rowFilter = string.Format("ACC_CD not like '{0}%' AND (" + findStr + string.Format(sentence, "FC_") + ")", Account_C200_Manager._s007);
            }
            else
            {
                if (isAccountCode007)
                    rowFilter = string.Format("ACC_CD like '{0}%' AND (" + findStr + string.Format(sentence, "") + " or " + string.Format(sentence, "FC_") + ")", Account_C200_Manager._s007);
                else
                    rowFilter = string.Format("ACC_CD not like '{0}%' AND (" + findStr + string.Format(sentence, "") + " or " + string.Format(sentence, "FC_") + ")", Account_C200_Manager._s007);
            }
            return rowFilter;
	    }

        /// <summary>
        /// Binds the upper grid to the caller's table through its DefaultView, so the filter and
        /// sort set later apply to that shared view. An exception during binding is shown in a
        /// Ne_MessageBox instead of propagating. The finally block still sets column captions and
        /// closes the wait form, also when dataSource is null.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (dataSource != null)
                {
                    DataView dv = dataSource.DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 조회조건에 따라서 데이타를 조회해온다.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, Boolean bDataProcess = true)
        {
            // Rebinds a grid while keeping what the user had set. The focused row handle and the
            // active auto-filter values are saved first, the columns are regenerated, and both
            // saved settings are restored afterwards.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            int curRowIndex = view.FocusedRowHandle;

            // The filter entries are copied into an array before PopulateColumns replaces the
            // columns, and they are matched again by field name afterwards.
            ViewColumnFilterInfo[] infos = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = view.ActiveFilter[i];
                infos[i] = filterInfo;
            }

            if (bDataProcess) setDataProcess(dv);

            // Overwrites any previous RowFilter on the view with the filter for non-_s007 rows
            // with non-zero amounts from getRowFilter.
            dv.RowFilter = getRowFilter(string.Empty, false);
            grid.DataSource = dv;
            // PopulateColumns rebuilds the columns from the data source, discarding earlier
            // widths, formats and visibility, so setGridControlAttribute must run after it.
            view.PopulateColumns();

            view.OptionsView.ColumnAutoWidth = false;
            view.ApplyFindFilter(view.FindFilterText); // Grid Find추가

            setGridControlAttribute(grid); // 속성세팅

            // The old focus is restored only if that row handle still exists; for example, a saved
            // handle of 10 with only 8 rows left keeps the default focus.
            if (curRowIndex >= 0 && view.RowCount > curRowIndex) view.FocusedRowHandle = curRowIndex;

            for (int i = 0; i < infos.Length; i++)
            {
                ViewColumnFilterInfo info = infos[i];
                GridColumn col = view.Columns[info.Column.FieldName];
                // Each saved filter value is written back into the auto-filter row for the column
                // with the same field name; columns no longer present are skipped.
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// 사후처리
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(System.Data.DataView dv)
        {
        }

        /// <summary>
        /// Grid의 속성세팅
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Applies per-column settings to the upper grid after each PopulateColumns: saved
            // widths, read-only cells, cell merging, centred headers, number formats and
            // visibility.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            stDisplayCurrency scurr = displayCurrency;

            // The bound table is expected to carry ISABLEINPUT, ColumnforLength and SORT; these
            // columns stay in the data but are never shown.
            view.Columns["ISABLEINPUT"].Visible = false;
            view.Columns["ColumnforLength"].Visible = false;
            view.Columns["SORT"].Visible = false;

            // Sorts the upper grid's bound view by SORT, then ACC_CD. This reads gridControl's
            // table, whose DefaultView is the view bound to that grid.
            System.Data.DataTable table = getDataTable(gridControl);
            if (null != table)
            {
                table.DefaultView.Sort = "SORT, ACC_CD";
            }

            // Widths saved by grdView_ColumnWidthChanged. A column gets a saved width only when
            // its AbsoluteIndex lies inside the array, so with a 5-entry array and 7 columns the
            // last two keep their default width.
            int[] widths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL, view.Name);

            foreach (GridColumn column in view.Columns)
            {
                if (widths != null && widths.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = widths[column.AbsoluteIndex];
                }
                column.OptionsColumn.AllowEdit = false;

                string strFormat = string.Empty;

                column.OptionsColumn.AllowMerge = DefaultBoolean.True;

                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // Amount-like fields get a numeric format: FC_ fields use Common.NUMBER_DIGIT
                // decimals and all others use N0. For example, 1234.5 in Deb shows as 1,235 under
                // an English culture.
                if (column.FieldName.IndexOf("AMOUNT") > -1
                    || column.FieldName.IndexOf("Deb") > -1
                    || column.FieldName.IndexOf("Cdt") > -1
                    || column.FieldName.IndexOf("DEBTOR_TOT") > -1
                    || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                    || column.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || column.FieldName.IndexOf("CREDIT_TOT") > -1
                    || column.FieldName.IndexOf("CREDIT_NOCASH") > -1
                    || column.FieldName.IndexOf("CREDIT_CASH") > -1
                    || column.FieldName.Equals("SUPPLY_NUM")
                    || column.FieldName.Equals("VAT_NUM")
                    || column.FieldName.Equals("VAT_HHDV")
                    || column.FieldName.Equals("VAT_GTGT")
                    || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                )
                {
                    if (column.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 || column.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance fields that did not match the amount test follow the same rule: FC_
                    // fields use Common.NUMBER_DIGIT decimals and all others use N0.
                    if (column.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }

                // Of the DEP_NAME_ columns, only the one ending in the configured language code
                // stays visible.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName != ("DEP_NAME_" + Config.Instance.configData.languages))
                    {
                        column.Visible = false;
                    }
                }
                // Every ACCTITLE_NM and DESCRIPTION column is hidden here; the blocks after the
                // loop show one of each again according to the language.
                if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    column.Visible = false;
                }
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }

                // display원화외화 처리
                if (column.FieldName.IndexOf("FC_") > -1) column.Visible = (scurr.DCWayCode != DisplayCurrencyWay.VND);
                // Currency visibility: FC_ columns (set on the line above) show unless the mode is
                // VND, and the plain amount columns listed here show unless the mode is FC, so any
                // other mode shows both sets.
                if (column.FieldName.Equals("AMOUNT")
                    || column.FieldName.Equals("DEBIT_AMOUNT")
                    || column.FieldName.Equals("CREDIT_AMOUNT")
                    || column.FieldName.Equals("BALANCE")
                    || column.FieldName.IndexOf("BAL_") == 0
                    || column.FieldName.Equals("preDeb")
                    || column.FieldName.Equals("preCdt")
                    || column.FieldName.Equals("Deb")
                    || column.FieldName.Equals("Cdt")
                    || column.FieldName.Equals("endDeb")
                    || column.FieldName.Equals("endCdt")
                    || column.FieldName.Equals("DEBTOR_TOT")
                    || column.FieldName.Equals("DEBTOR_CASH")
                    || column.FieldName.Equals("DEBTOR_NOCASH")
                    || column.FieldName.Equals("CREDIT_TOT")
                    || column.FieldName.Equals("CREDIT_CASH")
                    || column.FieldName.Equals("CREDIT_NOCASH")
                )
                {
                    column.Visible = (scurr.DCWayCode != DisplayCurrencyWay.FC);
                }
            }

            // Shows the account title column for the configured language. If the table has none,
            // it falls back to ACCTITLE_NM_ENG, then ACCTITLE_NM_VIET. For example, with languages
            // set to KOR and no ACCTITLE_NM_KOR field, ACCTITLE_NM_ENG is shown if present.
            GridColumn colValueByLang = view.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    view.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    view.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            // Same language fallback for the DESCRIPTION2 columns.
            colValueByLang = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    view.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    view.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
            }

            // Same fallback for the DESCRIPTION columns. DESCRIPTION2 fields also contain
            // DESCRIPTION, so the loop hid them as well.
            colValueByLang = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    view.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    view.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Builds the lower grid from a fresh table that holds copies of the rows whose ACC_CD
        /// starts with the _s007 prefix, so the edits made by setDataProcess2 do not touch the
        /// caller's table.
        /// </summary>
        private void getData2(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (dataSource != null)
                {
                    DataRow[] tables = dataSource.Select(string.Format("ACC_CD like '{0}%'", Account_C200_Manager._s007));

                    // When no row matches, the empty Clone keeps the schema, so the grid still
                    // gets its columns and setGridControlAttribute2 finds the columns it expects.
                    System.Data.DataTable resultTable = dataSource.Clone();
                    if(tables!=null && tables.Length >0)
                        resultTable = tables.CopyToDataTable<System.Data.DataRow>();
                    DataView dv = resultTable.DefaultView;
                    setGridData2(grid, dv);
                }
            }
            catch (Exception e)
            {
                // Errors while building the lower grid are shown the same way; captions and the
                // wait form are still handled in finally.
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 조회조건에 따라서 데이타를 조회해온다.
        /// </summary>
        private void setGridData2(DevExpress.XtraGrid.GridControl grid, DataView dv, Boolean bDataProcess = true)
        {
            // Works like setGridData for the lower grid, except that setDataProcess2 first
            // rewrites the amounts and the row filter keeps only _s007-prefixed rows.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            int curRowIndex = view.FocusedRowHandle;

            ViewColumnFilterInfo[] infos = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = view.ActiveFilter[i];
                infos[i] = filterInfo;
            }

            if (bDataProcess) setDataProcess2(dv);

            // The prefix test repeats the Select in getData2; the amount part still drops rows
            // whose tested amounts are all zero.
            dv.RowFilter = getRowFilter(string.Empty, true);
            grid.DataSource = dv;
            view.PopulateColumns();

            view.OptionsView.ColumnAutoWidth = false;
            view.ApplyFindFilter(view.FindFilterText); // Grid Find추가

            setGridControlAttribute2(grid); // 속성세팅

            if (curRowIndex >= 0 && view.RowCount > curRowIndex) view.FocusedRowHandle = curRowIndex;

            for (int i = 0; i < infos.Length; i++)
            {
                ViewColumnFilterInfo info = infos[i];
                GridColumn col = view.Columns[info.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// 사후처리
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess2(System.Data.DataView dv)
        {
            // Copies each FC_ amount into the matching plain column (FC_preDeb into preDeb, and so
            // on) for every row with a non-empty ACC_CD. This runs before the row filter is set,
            // so a VND-mode filter on the plain columns tests these copied values.
            foreach (DataRowView row in dv.Table.DefaultView)
            {
                row.BeginEdit();

                if (string.Empty == row["ACC_CD"].ToString())
                {
                }
                else
                {
                    row["preDeb"] = row["FC_preDeb"].ToString().ToDouble();
                    row["preCdt"] = row["FC_preCdt"].ToString().ToDouble();
                    row["Deb"] = row["FC_Deb"].ToString().ToDouble();
                    row["Cdt"] = row["FC_Cdt"].ToString().ToDouble();
                    row["endDeb"] = row["FC_endDeb"].ToString().ToDouble();
                    row["endCdt"] = row["FC_endCdt"].ToString().ToDouble();

                    
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Grid의 속성세팅
        /// </summary>
        private void setGridControlAttribute2(DevExpress.XtraGrid.GridControl grid)
        {
            // Same column setup as setGridControlAttribute, applied to the lower grid, with the
            // two number-format differences noted below; widths are read under grdView2's name.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            stDisplayCurrency scurr = displayCurrency;

            view.Columns["ISABLEINPUT"].Visible = false;
            view.Columns["ColumnforLength"].Visible = false;
            view.Columns["SORT"].Visible = false;

            // Sorts the lower grid's bound view, which is the DefaultView of the copied table from
            // getData2.
            System.Data.DataTable table = getDataTable(gridControl2);
            if (null != table)
            {
                table.DefaultView.Sort = "SORT, ACC_CD";
            }

            int[] widths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL, view.Name);

            foreach (GridColumn column in view.Columns)
            {
                if (widths != null && widths.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = widths[column.AbsoluteIndex];
                }
                column.OptionsColumn.AllowEdit = false;

                string strFormat = string.Empty;

                column.OptionsColumn.AllowMerge = DefaultBoolean.True;

                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                if (column.FieldName.IndexOf("AMOUNT") > -1
                    || column.FieldName.IndexOf("Deb") > -1
                    || column.FieldName.IndexOf("Cdt") > -1
                    || column.FieldName.IndexOf("DEBTOR_TOT") > -1
                    || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                    || column.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || column.FieldName.IndexOf("CREDIT_TOT") > -1
                    || column.FieldName.IndexOf("CREDIT_NOCASH") > -1
                    || column.FieldName.IndexOf("CREDIT_CASH") > -1
                    || column.FieldName.Equals("SUPPLY_NUM")
                    || column.FieldName.Equals("VAT_NUM")
                    || column.FieldName.Equals("VAT_HHDV")
                    || column.FieldName.Equals("VAT_GTGT")
                    || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                )
                {
                    // Non-FC_ amount fields use N2 here instead of N0, since setDataProcess2 fills
                    // them with FC_ values; for example, 1234.5 in Deb shows as 1,234.50 under an
                    // English culture.
                    if (column.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N2";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 || column.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance fields test for FC without the underscore, so any such field
                    // containing FC gets Common.NUMBER_DIGIT decimals.
                    if (column.FieldName.IndexOf("FC") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }

                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName != ("DEP_NAME_" + Config.Instance.configData.languages))
                    {
                        column.Visible = false;
                    }
                }
                if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    column.Visible = false;                 
                }
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }

                // display원화외화 처리
                if (column.FieldName.IndexOf("FC_") > -1) column.Visible = (scurr.DCWayCode != DisplayCurrencyWay.VND);
                // Same currency visibility rule as the upper grid: plain amount columns are hidden
                // in FC mode and FC_ columns are hidden in VND mode.
                if (column.FieldName.Equals("AMOUNT")
                    || column.FieldName.Equals("DEBIT_AMOUNT")
                    || column.FieldName.Equals("CREDIT_AMOUNT")
                    || column.FieldName.Equals("BALANCE")
                    || column.FieldName.IndexOf("BAL_") == 0
                    || column.FieldName.Equals("preDeb")
                    || column.FieldName.Equals("preCdt")
                    || column.FieldName.Equals("Deb")
                    || column.FieldName.Equals("Cdt")
                    || column.FieldName.Equals("endDeb")
                    || column.FieldName.Equals("endCdt")
                    || column.FieldName.Equals("DEBTOR_TOT")
                    || column.FieldName.Equals("DEBTOR_CASH")
                    || column.FieldName.Equals("DEBTOR_NOCASH")
                    || column.FieldName.Equals("CREDIT_TOT")
                    || column.FieldName.Equals("CREDIT_CASH")
                    || column.FieldName.Equals("CREDIT_NOCASH")
                )
                {
                    column.Visible = (scurr.DCWayCode != DisplayCurrencyWay.FC);
                }
            }

            // Same language fallback as the upper grid: the configured language first, then ENG,
            // then VIET.
            GridColumn colValueByLang = view.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    view.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    view.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            colValueByLang = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    view.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    view.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
            }

            colValueByLang = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != colValueByLang)
            {
                colValueByLang.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    view.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    view.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        ///  그리드컨트롤 컬럼넓이 변경 이벤트
        /// </summary>
        public void grdView2_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Saves the lower grid's widths under grdView2's name, separate from the upper grid's
            // entry.
            int[] widths = new int[grdView2.Columns.Count];
            for (int i = 0; i < grdView2.Columns.Count; i++)
            {
                GridColumn column = grdView2.Columns[i];
                widths[i] = column.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.TRIAL, grdView2.Name, widths);
        }

        /// <summary>
        /// RowStyle Event
        /// </summary>
        private void grdView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Same selection and three-character account highlighting as grdView_RowStyle, applied
            // to the lower grid.
            if (grdView2.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView2.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            if (e.RowHandle < 0 || e.State == GridRowCellState.Focused) return;

            if ((grdView2.GetRowCellValue(e.RowHandle, "ACC_CD") as string).Trim().Length == 3)
            {
                e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;

                if (e.Appearance.ForeColor == System.Drawing.Color.White)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }

                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.Name, e.Appearance.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// find panel event
        /// </summary>
        public void grdView2_Layout(object sender, EventArgs e)
        {
            // find panel이 추가로 button이 사라질때의 PreviewKeyDown에 이벤트핸들러를 붙인다.
            if (grdView2.IsFindPanelVisible)
            {
                // Same find-panel hook as grdView_Layout, run whenever this grid's find panel is
                // showing.
                DevExpress.XtraGrid.Controls.FindControl findControl = gridControl2.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit textBox = (((DevExpress.XtraLayout.LayoutControlItem)layoutControl.Items[2]).Control as DevExpress.XtraEditors.MRUEdit);
                textBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                textBox.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        #endregion

        /// <summary>
        /// 날짜표현식
        /// </summary>
        private string getDateTimeFormat()
        {
            // Maps the configured language to a date pattern: KOR gives yyyy-MM-dd, ENG gives
            // MM-dd-yyyy and VIET gives dd-MM-yyyy. Any other value falls back to yyyy-MM-dd.
            string dateFormat = string.Empty;
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    dateFormat = "yyyy-MM-dd";
                    break;
                case "ENG":
                    dateFormat = "MM-dd-yyyy";
                    break;
                case "VIET":
                    dateFormat = "dd-MM-yyyy";
                    break;
                default:
                    dateFormat = "yyyy-MM-dd";
                    break;
            }
            return dateFormat;
        }

        /// <summary>
        /// Close버튼 처리
        /// </summary>
        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            // Click handler wired in the designer. Closing raises FormClosed, which closes the
            // current tooltip.
            this.Close();
        }
        #endregion
    }
}
