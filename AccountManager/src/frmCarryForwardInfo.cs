/*
 * Loads opening and carry-forward balances into the form's grids and keeps their columns, totals
 * and focus in step with the currency checkboxes. getData runs the Net_PcsOpeningBalance procedure
 * and passes the first returned table's DefaultView to setGridData. setGridData saves the focused
 * row and filters, and can run setDataProcess first. setDataProcess rolls child account amounts up
 * into parent rows, builds the level-1 totals shown in the text boxes and currency combos, and
 * puts each account title in the configured language. It then rebinds the grid and restores the
 * saved focus and filters. The grid event handlers save column widths, compute total summaries
 * with DataTable.Compute, highlight rows and remap Tab in the find box.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using HideableGroupRowFooters;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
  public partial class frmCarryForwardInfo : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Shared CheckedChanged handler for the currency checkboxes. The overload runs first, so the
    /// visibility checks below see the new state. Afterwards gridView1's visible currency columns
    /// are renumbered.
    /// </summary>
    private void chk_CheckedChanged(object sender, EventArgs e)
    {
      CheckEdit chk = sender as CheckEdit;
      chk_CheckedChanged(chk);
      #region chuyển đổi ngoại tệ
      // For company code 2076, USD and EUR act as exclusive choices: checking one unchecks the
      // other. Plain DEBIT/CREDIT stay hidden while either one is checked.
      if (Config.Instance.configData.companyCD == "2076")
        if (chk.Name == chk_EUR.Name || chk.Name == chk_USD.Name)
        {
          gridView1.Columns["DEBIT"].Visible = gridView1.Columns["CREDIT"].Visible = !chk_USD.Checked && !chk_EUR.Checked;
          if (chk.Name == chk_EUR.Name && chk_USD.Checked)
          {
            // The handler is unhooked around the assignment so setting Checked does not re-enter
            // this method. If it did, the nested call would see USD unchecked and EUR checked, and
            // it would uncheck EUR again, undoing the user's click. The overload is then called
            // directly to hide the USD columns.
            chk_USD.CheckedChanged -= chk_CheckedChanged;
            chk_USD.Checked = false;
            chk_USD.CheckedChanged += chk_CheckedChanged;
            chk_CheckedChanged(chk_USD);
          }
          else if (chk.Name == chk_USD.Name && chk_EUR.Checked)
          {
            // Same unhook-set-rehook sequence as above, in the opposite direction.
            chk_EUR.CheckedChanged -= chk_CheckedChanged;
            chk_EUR.Checked = false;
            chk_EUR.CheckedChanged += chk_CheckedChanged;
            chk_CheckedChanged(chk_EUR);
          }
        }
      #endregion
      // Gridview1
      int iVisibleIndex = 2;
      // The counter starts at 2 and is pre-incremented, so reordered columns begin at position 3
      // and the first three positions are left alone. Example: DEBIT/CREDIT and USD on gives DEBIT
      // 3, CREDIT 4, DEBIT_USD_VND 5, CREDIT_USD_VND 6, DEBIT_USD 7, CREDIT_USD 8.
      if (gridView1.Columns["DEBIT"].Visible)
      {
        gridView1.Columns["DEBIT"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT"].VisibleIndex = ++iVisibleIndex;
      }

      // The USD and EUR blocks key on the converted _VND columns, which the overload only shows
      // for company 2076.
      if (gridView1.Columns["CREDIT_USD_VND"].Visible)
      {
        gridView1.Columns["DEBIT_USD_VND"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_USD_VND"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["DEBIT_USD"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_USD"].VisibleIndex = ++iVisibleIndex;
      }

      if (gridView1.Columns["CREDIT_EUR_VND"].Visible)
      {
        gridView1.Columns["DEBIT_EUR_VND"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_EUR_VND"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["DEBIT_EUR"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_EUR"].VisibleIndex = ++iVisibleIndex;
      }

      if (gridView1.Columns["DEBIT_KRW"].Visible)
      {
        gridView1.Columns["DEBIT_KRW"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_KRW"].VisibleIndex = ++iVisibleIndex;
      }

      if (gridView1.Columns["DEBIT_HKD"].Visible)
      {
        gridView1.Columns["DEBIT_HKD"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_HKD"].VisibleIndex = ++iVisibleIndex;
      }

      if (gridView1.Columns["DEBIT_JPY"].Visible)
      {
        gridView1.Columns["DEBIT_JPY"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_JPY"].VisibleIndex = ++iVisibleIndex;
      }

      if (gridView1.Columns["DEBIT_SGD"].Visible)
      {
        gridView1.Columns["DEBIT_SGD"].VisibleIndex = ++iVisibleIndex;
        gridView1.Columns["CREDIT_SGD"].VisibleIndex = ++iVisibleIndex;
      }

      // Auto width is switched off when isWindowsMode is true, so the widths from BestFitColumns
      // remain.
      gridView1.OptionsView.ColumnAutoWidth = !isWindowsMode;
      gridView1.BestFitColumns();
    }
    /// <summary>
    /// Takes the currency code from the control name as the text after the first underscore, e.g.
    /// "chk_USD" gives "USD". A name with no underscore throws IndexOutOfRangeException on [1].
    /// </summary>
    private void chk_CheckedChanged(CheckEdit checkEdit)
    {
      var str = checkEdit.Name.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1];
      // grdView is indexed without a null check, so it must contain the pair. gridView1 is checked
      // first because it may lack some pairs.
      grdView.Columns["CREDIT_" + str].Visible = grdView.Columns["DEBIT_" + str].Visible = checkEdit.Checked;
      if (gridView1.Columns["DEBIT_" + str] != null && gridView1.Columns["CREDIT_" + str] != null)
      {
        gridView1.Columns["CREDIT_" + str].Visible = gridView1.Columns["DEBIT_" + str].Visible = checkEdit.Checked;
      }

      // In grdView the converted _VND columns are always hidden. In gridView1 they follow the
      // USD/EUR checkboxes, but only for company 2076.
      grdView.Columns["CREDIT_EUR_VND"].Visible = grdView.Columns["DEBIT_EUR_VND"].Visible =
      grdView.Columns["CREDIT_USD_VND"].Visible = grdView.Columns["DEBIT_USD_VND"].Visible = false;
      if (Config.Instance.configData.companyCD == "2076")
      {
        gridView1.Columns["CREDIT_EUR_VND"].Visible = gridView1.Columns["DEBIT_EUR_VND"].Visible = chk_EUR.Checked;
        gridView1.Columns["CREDIT_USD_VND"].Visible = gridView1.Columns["DEBIT_USD_VND"].Visible = chk_USD.Checked;
      }
      else
      {
        gridView1.Columns["CREDIT_EUR_VND"].Visible = gridView1.Columns["DEBIT_EUR_VND"].Visible = false;
        gridView1.Columns["CREDIT_USD_VND"].Visible = gridView1.Columns["DEBIT_USD_VND"].Visible = false;
      }
    }
    /// <summary>
    /// Collects every column width into an array indexed by column position and stores it under
    /// CARRY_FORWARD_INFO and this view's name. The widths of ACC_CD and ACCTITLE_NM_VIET are also
    /// summed to set the left split panel's minimum, plus 80 pixels. Example: 100 and 250 give
    /// MinSize 430.
    /// </summary>
    public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
    {
      int[] recs = new int[grdView.Columns.Count];
      MinWidthOfLeftScreen = 0;
      for (int i = 0; i < grdView.Columns.Count; i++)
      {
        GridColumn col = grdView.Columns[i];
        if(col.FieldName.Equals("ACC_CD") || col.FieldName.Equals("ACCTITLE_NM_VIET")) MinWidthOfLeftScreen += col.Width;
        recs[i] = col.Width;
      }
      splitscreen.Panel1.MinSize = MinWidthOfLeftScreen + 80;
      UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CARRY_FORWARD_INFO, grdView.Name, recs);
    }

    /// <summary>
    /// Total summaries are replaced at the Finalize step by a sum over the underlying table. It
    /// counts only level-1 rows whose ACC_CD does not start with 0, e.g. "Sum(DEBIT)". Computing on
    /// dv.Table means grid and RowFilter filtering do not change the total. A null DataSource
    /// leaves the total untouched.
    /// </summary>
    public void grdView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
      {
        GridView gridview = sender as GridView;
        if (null == gridview.DataSource) return;

        DataView dv = (DataView)gridview.DataSource;
        string fieldName = (e.Item as GridSummaryItem).FieldName;


        e.TotalValue = dv.Table.Compute("Sum(" + fieldName + ")", "ACC_CD not like '0%' AND LEVEL = 1");
      }
    }

    public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      selectRow(e.FocusedRowHandle);
    }

    /// <summary>
    /// Negative handles, such as group or filter rows, are skipped. Rows whose ISABLEINPUT display
    /// text is "0" are drawn bold on pale goldenrod, and white text becomes black so it stays
    /// readable on that background.
    /// </summary>
    public void grdView_RowStyle(object sender, RowStyleEventArgs e)
    {
      if (e.RowHandle < 0) return;

      string IsInput = grdView.GetRowCellDisplayText(e.RowHandle, "ISABLEINPUT");
      if ("0" == IsInput)
      {
        e.Appearance.BackColor = Color.PaleGoldenrod;
        e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.SizeInPoints, FontStyle.Bold);
        if (e.Appearance.ForeColor == Color.White)
        {
          e.Appearance.ForeColor = Color.Black;
        }
      }
    }

    /// <summary>
    /// While the find panel is visible, the search box is taken to be the control in the third item
    /// of the find control's layout. Removing the handler before adding it keeps repeated Layout
    /// events from attaching it more than once.
    /// </summary>
    public void grdView_Layout(object sender, EventArgs e)
    {
      if (grdView.IsFindPanelVisible)
      {
        FindControl findControl = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
        LayoutControl lab = findControl.Controls[0] as LayoutControl;
        MRUEdit mru = (((lab.Items[2] as LayoutControlItem).Control) as MRUEdit);
        mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
        mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
      }
    }
    /// <summary>
    /// A Tab in the find box is resent to the same editor as a Down key. BeginInvoke posts the send
    /// so it runs after the current key processing finishes.
    /// </summary>
    private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (e.KeyCode == Keys.Tab)
      {
        var args = new KeyEventArgs(Keys.Down);
        args.Handled = true;
        (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => { (sender as MRUEdit).SendKey(args); }));
      }
    }

    /// <summary>
    /// Saves gridView1's column widths in position order under the same menu code. Unlike grdView,
    /// it does not touch the split panel.
    /// </summary>
    public void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
    {
      int[] recs = new int[gridView1.Columns.Count];
      for (int i = 0; i < gridView1.Columns.Count; i++)
      {
        GridColumn col = gridView1.Columns[i];
        recs[i] = col.Width;
      }
      UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CARRY_FORWARD_INFO, gridView1.Name, recs);
    }

    /// <summary>
    /// The filter is empty, so Compute sums every row of the underlying table, regardless of what
    /// the view currently shows.
    /// </summary>
    public void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
      {
        GridView gridview = sender as GridView;
        if (null == gridview.DataSource) return;

        DataView dv = (DataView)gridview.DataSource;
        string fieldName = (e.Item as GridSummaryItem).FieldName;

        string filter = string.Empty;
        e.TotalValue = dv.Table.Compute("Sum(" + fieldName + ")", filter);
      }
    }

    /// <summary>
    /// Rows with a positive DEBIT or CREDIT are highlighted in black on pale goldenrod. Negative
    /// handles are ignored.
    /// </summary>
    public void gridView1_RowStyle(object sender, RowStyleEventArgs e)
    {
      if (e.RowHandle < 0) return;

      if (Common.AsDouble(gridView1.GetRowCellValue(e.RowHandle, "DEBIT")) > 0 || Common.AsDouble(gridView1.GetRowCellValue(e.RowHandle, "CREDIT")) > 0)
      {
        e.Appearance.BackColor = Color.PaleGoldenrod;
        e.Appearance.ForeColor = Color.Black;
      }
    }
    /// <summary>
    /// Same find-box hook as grdView_Layout, applied to gridControl1.
    /// </summary>
    public void gridView1_Layout(object sender, EventArgs e)
    {
      if (gridView1.IsFindPanelVisible)
      {
        FindControl findControl = this.gridControl1.Controls.OfType<FindControl>().FirstOrDefault();
        LayoutControl lab = findControl.Controls[0] as LayoutControl;
        MRUEdit mru = (((lab.Items[2] as LayoutControlItem).Control) as MRUEdit);
        mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
        mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
      }
    }
    #region getData
    /// <summary>
    /// Fetches data for the given grid under a wait form. The procedure takes a positional
    /// parameter array, so its order and count must match the procedure. Errors are shown in a
    /// message box. The finally block still applies the grid language and closes the wait form.
    /// </summary>
    private void getData(GridControl grid)
    {
      Common.ShowWaitForm(this);
      try
      {
        DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_PcsOpeningBalance, Net_DB.Net_DB_Company,
                                               new object[] 
                                                  {                     
                                                    Config.Instance.configData.companyCD,//00.단위  20160825
                                                    Config.Instance.configData.languages,//01.언어  20160825

                                                    4,//02.조회구분  20160825 (1.No Filter, 2.현금/예금, 3.차입금, 4.수익/비용)
                                                    1,//03.단위구분  20160825 (1.원단위, 2.천단위, 3.백만단위)
                                                    String.Empty,//04.계정과목 from   (id=cAccCD_Begin_Edit)
                                                    0.00,//05.계정과목 to     (id=cAccCD_End_Edit)
                                                    0.00,//06.발생액 from   (id=tProdAmtEdit_from)
                                                    Config.Instance.configData.userID,//07.UserID
                                                    GlobalData.Instance.data.decision,////08.조회범위  20160825 (1.월별 2.일별)
                                                    0.00, //09.기초잔액 USD
                                                    0.00, //10.기초잔액 KRW
                                                    0.00, //11.기초잔액 EUR
                                                    0.00, //12.기초잔액 HKD
                                                    0.00, //13.기초잔액 JPY
                                                    0.00, //14.기초잔액 SGD   
                                                    0.00, //15.발생금액 USD
                                                    0.00, //16.발생금액 KRW
                                                    0.00, //17.발생금액 EUR
                                                    0.00, //18.발생금액 HKD
                                                    0.00, //19.발생금액 JPY
                                                    0.00, //20.발생금액 SGD
                                                    0.00, //21.기말잔액 USD
                                                    0.00, //22.기말잔액 KRW
                                                    0.00, //23.기말잔액 EUR
                                                    0.00 //24.기말잔액 HKD
                                                  });
        // Only the first result table is bound. If there is no table, the grid keeps its current
        // data.
        if (ds != null && ds.Tables.Count > 0)
        {
          var dv = ds.Tables[0].DefaultView;
          setGridData(grid, dv, true);
        }
      }
      catch (System.Exception ex)
      {
        BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
      }
      finally
      {
        setLanguageforGridControl(grid);
        Common.CloseWaitForm();
      }
    }
    #endregion

    #region setGridData
    /// <summary>
    /// Rebinds a grid while keeping the user's place. The focused handle and active filters are
    /// captured before the DataSource is replaced and the columns are repopulated. Afterwards the
    /// find text, best-fit widths, attributes and summaries are reapplied.
    /// </summary>
    private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
    {
      if (null == dv) return;
      if (grid == null || null == grid.DefaultView) return;
      // This local shadows the grdView field. ScrollToFocusedRow at the end still uses the field.
      GridView grdView = (GridView)grid.DefaultView;
      int rowindex = grdView.FocusedRowHandle;
      // Filters are copied into an array before rebinding so they can be replayed afterwards.
      ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
      for (int i = 0; i < grdView.ActiveFilter.Count; i++)
      {
        ViewColumnFilterInfo filter = grdView.ActiveFilter[i];
        filters[i] = filter;
      }

      if (bDataProcess)
        setDataProcess(dv);

      grid.DataSource = dv;
      grdView.PopulateColumns();
      grdView.ApplyFindFilter(grdView.FindFilterText);
      grdView.OptionsView.ColumnAutoWidth = !isWindowsMode;
      grdView.BestFitColumns();
      setGridControlAttribute(grid);
      setGridColumnSummaryItem(grid);

      // Focus is restored only if the old handle still falls inside the new row count. If the
      // handle is already focused, setting it would not raise FocusedRowChanged, so selectRow is
      // called directly.
      if (rowindex >= 0)
        if (grdView.RowCount > rowindex)
        {
          if (grdView.FocusedRowHandle != rowindex)
            grdView.FocusedRowHandle = rowindex;
          else
            selectRow(grdView.FocusedRowHandle);
        }

      // Saved filters are re-entered as values in the auto-filter row.
      foreach (ViewColumnFilterInfo filter in filters)
      {
        grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, filter.Column, filter.Filter.Value);
      }

      ScrollToFocusedRow();
    }

    /// <summary>
    /// Scrolls the form's grdView to its first selected row. If nothing is selected, it does
    /// nothing.
    /// </summary>
    private void ScrollToFocusedRow()
    {
      int[] selectedRows = grdView.GetSelectedRows();
      if (selectedRows == null || selectedRows.Length == 0) return;
      int handle = selectedRows[0];
      grdView.MakeRowVisible(handle);
    }
    #endregion
    #region setDataProcess
    /// <summary>
    /// For each group code from Common.GetAccSUBGroup, the view is narrowed to accounts starting
    /// with that code. Each such row then has every column containing DEBIT or CREDIT replaced by
    /// the sum over all rows whose ACC_CD starts with the row's own code. Compute works on the
    /// table and ignores RowFilter. Example: 111 = 0 with 1111 = 100 and 1112 = 50 becomes 150,
    /// while a leaf row keeps its own value.
    /// </summary>
    private void setDataProcess(DataView dv)
    {
      DataTable dt;
      dt = Common.GetAccSUBGroup();
      DataRow row;
      foreach (DataRow dr in dt.Rows)
      {
        row = dr;
        string acccd = row["ACC_CD"].ToString();

        dv.RowFilter = string.Format("ACC_CD LIKE '{0}*'", acccd);
        foreach (DataRowView drv in dv)
        {
          drv.BeginEdit();
          foreach (DataColumn dc in dv.Table.Columns)
          {
            if (dc.ColumnName.IndexOf("DEBIT") > -1 || dc.ColumnName.IndexOf("CREDIT") > -1)
            {
              string commandText = string.Format("SUM({0})", dc.ColumnName);
              string filter = string.Format("ACC_CD like '{0}%'", drv["ACC_CD"]);
              string val = dv.Table.Compute(commandText, filter).ToString();
              drv[dc.ColumnName] = StringEx.ToDouble(val);
            }
          }
          drv.EndEdit();
        }
      }

      // Totals count only level-1 rows whose ACC_CD parses to an integer greater than 8, e.g. "5"
      // is skipped and "511" is counted. A non-numeric code makes int.Parse throw FormatException.
      double totalDEBIT = 0;
      double totalCREDIT = 0;
      double totalDEBIT_USD = 0;
      double totalCREDIT_USD = 0;
      double totalDEBIT_KRW = 0;
      double totalCREDIT_KRW = 0;
      double totalDEBIT_EUR = 0;
      double totalCREDIT_EUR = 0;
      double totalDEBIT_HKD = 0;
      double totalCREDIT_HKD = 0;
      double totalDEBIT_JPY = 0;
      double totalCREDIT_JPY = 0;
      double totalDEBIT_SGD = 0;
      double totalCREDIT_SGD = 0;
      foreach (DataRow dr in dv.Table.Rows)
      {
        row = dr;
        //20170804 Exclude main title sum
        if (int.Parse(row["ACC_CD"].ToString()) > 8)
        {
          if (row["LEVEL"].ToString() == "1")
          {
            totalDEBIT += StringEx.ToDouble(row["DEBIT"].ToString());
            totalCREDIT += StringEx.ToDouble(row["CREDIT"].ToString());
            totalDEBIT_USD += StringEx.ToDouble(row["DEBIT_USD"].ToString());
            totalCREDIT_USD += StringEx.ToDouble(row["CREDIT_USD"].ToString());
            totalDEBIT_KRW += StringEx.ToDouble(row["DEBIT_KRW"].ToString());
            totalCREDIT_KRW += StringEx.ToDouble(row["CREDIT_KRW"].ToString());
            totalDEBIT_EUR += StringEx.ToDouble(row["DEBIT_EUR"].ToString());
            totalCREDIT_EUR += StringEx.ToDouble(row["CREDIT_EUR"].ToString());
            totalDEBIT_HKD += StringEx.ToDouble(row["DEBIT_HKD"].ToString());
            totalCREDIT_HKD += StringEx.ToDouble(row["CREDIT_HKD"].ToString());
            totalDEBIT_JPY += StringEx.ToDouble(row["DEBIT_JPY"].ToString());
            totalCREDIT_JPY += StringEx.ToDouble(row["CREDIT_JPY"].ToString());
            totalDEBIT_SGD += StringEx.ToDouble(row["DEBIT_SGD"].ToString());
            totalCREDIT_SGD += StringEx.ToDouble(row["CREDIT_SGD"].ToString());
          }
        }

        // All three title columns that exist receive the same getLanguage result, so each name
        // column shows the configured language.
        row.BeginEdit();
        if (row.Table.Columns.Contains("ACCTITLE_NM_KOR"))
        {
          row["ACCTITLE_NM_KOR"] = getLanguage(row, "ACCTITLE_NM_");
        }
        if (row.Table.Columns.Contains("ACCTITLE_NM_ENG"))
        {
          row["ACCTITLE_NM_ENG"] = getLanguage(row, "ACCTITLE_NM_");
        }
        if (row.Table.Columns.Contains("ACCTITLE_NM_VIET"))
        {
          row["ACCTITLE_NM_VIET"] = getLanguage(row, "ACCTITLE_NM_");
        }
        row.EndEdit();
      }

      // DEBIT and CREDIT totals show no decimals. Foreign currency totals use Common.NUMBER_DIGIT
      // decimals.
      textEdit1.Text = totalDEBIT.ToString("N0");     //CAST(SUM (DEBIT) AS NUMERIC(15,0)) DEBIT,
      textEdit2.Text = totalCREDIT.ToString("N0");    //CAST(SUM (CREDIT) AS NUMERIC(15,0)) CREDIT

      //Summary of transfer amount
      textEdit3.Text = totalDEBIT_USD.ToString("N" + Common.NUMBER_DIGIT);      //DEBIT_USD
      textEdit4.Text = totalCREDIT_USD.ToString("N" + Common.NUMBER_DIGIT);     //CREDIT_USD

      #region set the foreign transfer conversion
      //Default of combobox
      textEdit3.Visible = false;      //DEBIT_USD
      textEdit4.Visible = false;

      //2016/11/15 여신팀 요청사항 - 계정별영업비용 화면 수정 건
      cbDEBIT_FC.Properties.Items.Clear();
      // Company 2076 gets USD and EUR entries only, other companies get six currencies. Index 0
      // selects USD in both cases.
      if (Config.Instance.configData.companyCD == "2076")
      {
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_USD.ToString("N" + Common.NUMBER_DIGIT) + " (USD)");    //DEBIT_USD
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_EUR.ToString("N" + Common.NUMBER_DIGIT) + " (EUR)");    //DEBIT_EUR
      }
      else
      {
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_USD.ToString("N" + Common.NUMBER_DIGIT) + " (USD)");    //DEBIT_USD
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_KRW.ToString("N" + Common.NUMBER_DIGIT) + " (KRW)");    //DEBIT_KRW
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_EUR.ToString("N" + Common.NUMBER_DIGIT) + " (EUR)");    //DEBIT_EUR
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_HKD.ToString("N" + Common.NUMBER_DIGIT) + " (HKD)");    //DEBIT_HKD
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_JPY.ToString("N" + Common.NUMBER_DIGIT) + " (JPY)");    //DEBIT_JPY
        cbDEBIT_FC.Properties.Items.Add(totalDEBIT_SGD.ToString("N" + Common.NUMBER_DIGIT) + " (SGD)");    //DEBIT_SGD
      }
      cbDEBIT_FC.SelectedIndex = 0;


      // Credit combo built the same way as the debit one.
      cbCREDIT_FC.Properties.Items.Clear();
      //2016/11/15 여신팀 요청사항 - 계정별영업비용 화면 수정 건
      if (Config.Instance.configData.companyCD == "2076")
      {
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_USD.ToString("N" + Common.NUMBER_DIGIT) + " (USD)");    //CREDIT_USD
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_EUR.ToString("N" + Common.NUMBER_DIGIT) + " (EUR)");    //CREDIT_EUR
      }
      else
      {
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_USD.ToString("N" + Common.NUMBER_DIGIT) + " (USD)");    //CREDIT_USD
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_KRW.ToString("N" + Common.NUMBER_DIGIT) + " (KRW)");    //CREDIT_KRW
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_EUR.ToString("N" + Common.NUMBER_DIGIT) + " (EUR)");    //CREDIT_EUR
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_HKD.ToString("N" + Common.NUMBER_DIGIT) + " (HKD)");    //CREDIT_HKD
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_JPY.ToString("N" + Common.NUMBER_DIGIT) + " (JPY)");    //CREDIT_JPY
        cbCREDIT_FC.Properties.Items.Add(totalCREDIT_SGD.ToString("N" + Common.NUMBER_DIGIT) + " (SGD)");    //CREDIT_SGD
      }
      cbCREDIT_FC.SelectedIndex = 0;
      #endregion

      // Clears the RowFilter left by the group loop so the grid is bound to every row.
      dv.RowFilter = string.Empty;
    }
    #endregion

    /// <summary>
    /// Returns the title in the configured language, falling back to the others. Later assignments
    /// override earlier ones, so the last non-empty value wins. For KOR that means kor first, then
    /// eng, then vie. Missing columns count as empty, and an unlisted language returns an empty
    /// string.
    /// </summary>
    private string getLanguage(DataRow row, string str)
    {
      string val = string.Empty;
      var kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
      var eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
      var vie = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
      switch (Config.Instance.configData.languages)
      {
        case "KOR":
          {
            if (vie != string.Empty) val = vie;
            if (eng != string.Empty) val = eng;
            if (kor != string.Empty) val = kor;
            break;
          }
        case "ENG":
          {
            if (vie != string.Empty) val = vie;
            if (kor != string.Empty) val = kor;
            if (eng != string.Empty) val = eng;
            break;
          }
        case "VIET":
          {
            if (kor != string.Empty) val = kor;
            if (eng != string.Empty) val = eng;
            if (vie != string.Empty) val = vie;
            break;
          }
      }
      return val;
    }
  }
}
