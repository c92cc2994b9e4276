/*
 * Handles the shared-cost side of the product input form. It loads the product and chit grids,
 * sets grid footer and group sums, handles keyboard shortcuts, copies a cell from the row above,
 * and spreads a tax input or selected expense chits across product rows. Sharing writes each row's
 * IMPORT_AMOUNT or AMOUNT_SHARE, then AMOUNT_TOTAL and UNIT_PRICE_MAIN. After row edits the stock
 * calculation reruns: calculationProduct_FIFO when Common.VarSTOCKCALCNO is 2, calculationProduct
 * otherwise. Company code "2100" has its own variants that round each row's share to whole units
 * and give the last row the remainder. The share calculation reads ShareType, ShareAmountTotal and
 * the chosen chit list, which the SelectedChit handler stores.
 */
namespace AccountManager
{
    using static AccountManager.AM_Enums;
    using AM_Net_Manager;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraVerticalGrid;
    using HideableGroupRowFooters;
    using System;
    using System.Data;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frmProdutInput : XtraForm
    {
	/// <summary>
	/// Sums AMOUNT over the whole chit table behind the view, including rows the view filters out,
	/// into the ETC amount box, then reruns the stock calculation. It returns early when no chit
	/// data is bound.
	/// </summary>
	private void sumChitEtcAmount()
	{
	    if (this.grdViewChit.DataSource == null) return;
	    DataTable temp = ((DataView) this.grdViewChit.DataSource).Table;
	    this.textEditETCAmount.Text = temp.Compute("SUM(AMOUNT)", "") + "";
	    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
	    else calculationProduct();
	}

	/// <summary>
	/// Loads every user not marked deleted from the company database, then filters in memory by
	/// USERID. A null ID is treated as empty, and single quotes are doubled so the ID stays valid
	/// inside the filter expression. The result is empty when no table comes back or no row
	/// matches; if IDs repeat, the first match wins.
	/// </summary>
	private string GetUserName(string userID)
	{
	    string userName = string.Empty;
	    DataSet dsUserInfo =
		Utils.BaseSingleton<Net_Procedur>.Instance.execute(
		    "SELECT USERID, USERNM FROM user_info WHERE (ISDEL IS NULL OR ISDEL != '1')",
		    Net_DB.Net_DB_Company);
	    if (dsUserInfo != null && dsUserInfo.Tables.Count > 0)
	    {
		DataRow[] drs = dsUserInfo.Tables[0].Select("USERID = '" + (userID ?? string.Empty).Replace("'", "''") + "'");
		if (drs != null && drs.Length > 0)
		{
		    userName = drs[0]["USERNM"].ToString();
		}
	    }
	    return userName;
	}

	/// <summary>
	/// Chooses a lookup dialog from the focused column; other columns do nothing. AMOUNT_CC and
	/// UNIT_PRICE_CC share Show_FC, but only one is active at a time. When isChangeUnitPrice is
	/// true, F1 works on UNIT_PRICE_CC; otherwise it works on AMOUNT_CC.
	/// </summary>
	private void ShowHelpForm(string columnName)
	{
	    switch (columnName)
	    {
	    case "AMOUNT_CC":
		if (!this.isChangeUnitPrice) Show_FC();
		break;
	    case "UNIT_PRICE_CC":
		if (this.isChangeUnitPrice) Show_FC();
		break;
	    case "PRODUCT_CD":
	    case "PRODUCT_NM":
		Show_Product();
		break;
	    case "STORE_CD":
	    case "STORE_NM":
		Show_Store();
		break;
	    }
	}

	/// <summary>
	/// Loads product adjust rows, then chit rows, over one shared connection while a wait form
	/// shows. Errors are reported in a message box and not rethrown. The finally block sets
	/// summaries and grid language, then ends the shared connection and closes the wait form, even
	/// after a failure.
	/// </summary>
	private void getData(DevExpress.XtraGrid.GridControl grid)
	{
	    Common.ShowWaitForm(this);
	    Common.UseOneConnection();
	    try
	    {
		getData_ProductsAdjust(grid);
		getData_ChitETC();
	    }
	    catch (Exception ex)
	    {
		Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error",
		    ((Utils.MessageBoxExButton) 1));
	    }
	    finally
	    {
		setGridColumnSummaryItem();
		setLanguageforGridControl(grid);
		Common.EndUseOneConnection();
		Common.CloseWaitForm();
	    }
	}

	/// <summary>
	/// Gives each matching product column a group-row sum and a footer sum, and turns the footer
	/// on. Footer items are cleared before each add, so a column holds only the item set last.
	/// </summary>
	private void setGridColumnSummaryItem()
	{
	    this.grdViewProduct.OptionsView.ShowFooter = true;
	    foreach (GridColumn column in this.grdViewProduct.Columns)
	    {
		// For company "2100", QUANTITY sums use two decimals. Otherwise they use NUMBER_DIGIT_QTY
		// decimals, so a setting of 3 gives "{0:N3}". The continue skips the later checks for this
		// column.
		if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100" &&
		    column.FieldName == "QUANTITY")
		{
		    GridGroupSummaryItem summaryItem1 =
			new GridGroupSummaryItem(SummaryItemType.Sum, column.FieldName, column, "{0:N2}");
		    this.grdViewProduct.GroupSummary.Add(summaryItem1);

		    column.Summary.Clear();
		    GridColumnSummaryItem summaryItem2 =
			new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, "{0:N2}");
		    column.Summary.Add(summaryItem2);
		    continue;
		}
		else if (column.FieldName == "QUANTITY")
		{
		    string sformat = string.Concat(
			new object[] { "{0:N", AccountManager.Common.NUMBER_DIGIT_QTY, "}" });
		    GridGroupSummaryItem summaryItem1 =
			new GridGroupSummaryItem(SummaryItemType.Sum, column.FieldName, column, sformat);
		    this.grdViewProduct.GroupSummary.Add(summaryItem1);

		    column.Summary.Clear();
		    GridColumnSummaryItem summaryItem2 =
			new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, sformat);
		    column.Summary.Add(summaryItem2);
		    continue;
		}
		else if ((((column.FieldName == "AMOUNT_CC") || (column.FieldName == "IMPORT_AMOUNT")) ||
			 (column.FieldName == "VAT_ETC")) ||
			 (((column.FieldName == "UNIT_PRICE_MAIN") || (column.FieldName == "STOCK_UNIT")) ||
			 (column.FieldName == "AMOUNT_SHARE")) ||
			 (column.FieldName == "AMOUNT_TOTAL"))
		{
		    // The cost and amount columns named above sum in whole units.
		    GridGroupSummaryItem summaryItem1 =
			new GridGroupSummaryItem(SummaryItemType.Sum, column.FieldName, column, "{0:N0}");
		    this.grdViewProduct.GroupSummary.Add(summaryItem1);

		    column.Summary.Clear();
		    GridColumnSummaryItem summaryItem2 =
			new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, "{0:N0}");
		    column.Summary.Add(summaryItem2);
		}

		// This check sits outside the else chain and matches any field name containing AMOUNT_FC.
		// Such columns sum with NUMBER_DIGIT decimals.
		if (column.FieldName.IndexOf("AMOUNT_FC") > -1)
		{
		    GridGroupSummaryItem summaryItem1 =
			new GridGroupSummaryItem(SummaryItemType.Sum, column.FieldName, column,
						 "{0:N" + AccountManager.Common.NUMBER_DIGIT + "}");
		    this.grdViewProduct.GroupSummary.Add(summaryItem1);

		    column.Summary.Clear();
		    GridColumnSummaryItem summaryItem2 =
			new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName,
						  "{0:N" + AccountManager.Common.NUMBER_DIGIT + "}");
		    column.Summary.Add(summaryItem2);
		}

		// The store code footer counts rows instead of summing.
		if (column.FieldName == "STORE_CD")
		{
		    column.Summary.Clear();
		    GridColumnSummaryItem summaryItem2 =
			new GridColumnSummaryItem(SummaryItemType.Count, column.FieldName, "{0:N0}");
		    column.Summary.Add(summaryItem2);
		}
	    }
	}

	public void frmProdutInput_KeyDown(object sender, KeyEventArgs e)
	{
	    // When inputState is neither 조회 nor 입력, only the nav pane, close and F3 shortcuts work,
	    // and the handler returns.
	    if (this.inputState != 입력상태.조회 && this.inputState != 입력상태.입력)
	    {
		switch (e.KeyData)
		{
		case Keys.P | Keys.Control:
		    this.ucGridNavBar1.showGroup("navBarGroup3");
		    break;
		case Keys.Escape:
		case Keys.Q | Keys.Control:
		    this.Close();
		    break;
		case Keys.F3:
		    this.ucGridNavBar1.changeNavPaneState();
		    break;
		}
		return;
	    }
	    Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();


	    switch (e.KeyData)
	    {
	    case Keys.P | Keys.Control:
		this.ucGridNavBar1.showGroup("navBarGroup3");
		break;
	    case Keys.LButton | (Keys.MButton | (Keys.Back | Keys.Alt)):
		if (this.m_AdjustType == AdjustType.생산정산 && _credit.StartsWith("152")) this.btn_Produce_Click(null,
													 null);
		break;
	    case Keys.S | Keys.Control:
		this.buttonAddChit.Focus();
		this.SaveData();
		break;
	    case Keys.Delete:
		if (this.dataGridViewProduct.Focused)
		    this.deleteFocusData();
		break;
	    case Keys.Escape:
	    case Keys.Q | Keys.Control:
		// Escape and Ctrl+Q close the form only while no grid cell is being edited.
		if (!this.grdViewProduct.IsEditing)
		{
		    this.Close();
		}
		break;
	    case Keys.F1:
		// The focused row handle is kept in iSelectIndex, then the help dialog is chosen by the
		// focused column's field name.
		this.iSelectIndex = this.grdViewProduct.FocusedRowHandle;
		this.ShowHelpForm(this.grdViewProduct.FocusedColumn.FieldName);
		break;
	    case Keys.F2:
		this.PasteAccountCode();
		break;
	    case Keys.Down:
		// Every Down arrow press calls addProductRow; that method decides whether a row is added.
		this.addProductRow();
		break;
	    case Keys.F3:
		this.ucGridNavBar1.changeNavPaneState();
		break;
	    }
	}

	/// <summary>
	/// On F2, copies the focused column's value from the row directly above into the focused row.
	/// Nothing happens without a focused column or valid row, in the 입력 state, or on the first row.
	/// Store and product codes also load full info and pass it to their selection handlers.
	/// Quantity, unit price and amount rerun the stock calculation.
	/// </summary>
	private void PasteAccountCode()
	{
	    if (this.grdViewProduct.FocusedColumn == null || this.grdViewProduct.FocusedRowHandle < 0) return;
	    if (this.inputState == AM_Enums.입력상태.입력)
	    {
	    }
	    else if (this.grdViewProduct.FocusedRowHandle == 0)
	    {
	    }
	    else
	    {
		string store_CD = string.Empty;
		string store_NM = string.Empty;
		string product_CD = string.Empty;
		string product_NM = string.Empty;
		string quantity = string.Empty;
		string unitPrice = string.Empty;
		string amount = string.Empty;
		string aveUnitPrice = string.Empty;
		string remark = string.Empty;
		string eta = string.Empty;
		string unit_Rate = string.Empty;
		string stock_Unit = string.Empty;
		// Values are read through the grid's own row handles, so sorting or filtering in the grid
		// does not change which row is copied.
		DataTable dt = ((DataView) this.grdViewProduct.DataSource).Table.Copy();
		DataRow dr = dt.NewRow();
		if (dt.Rows.Count > 0)
		{
		    // The source is the row one handle above, so a focused handle of 3 copies from handle
		    // 2.
		    int row_Edit = this.grdViewProduct.FocusedRowHandle - 1;
		    DataRow src_Row = this.grdViewProduct.GetDataRow(row_Edit);
		    store_CD = src_Row["STORE_CD"].ToString();
		    store_NM = src_Row["STORE_NM"].ToString();
		    product_CD = src_Row["PRODUCT_CD"].ToString();
		    product_NM = src_Row["PRODUCT_NM"].ToString();
		    quantity = src_Row["QUANTITY"].ToString();
		    unitPrice = src_Row["UNIT_PRICE_CC"].ToString();
		    amount = src_Row["AMOUNT_CC"].ToString();
		    aveUnitPrice = src_Row["AVE_UNIT_PRICE_MONTH"].ToString();
		    remark = src_Row["SUMMARY"].ToString();
		    eta = src_Row["AMOUNT_SHARE"].ToString();
		    unit_Rate = src_Row["UNIT_PRICE_MAIN"].ToString();
		    stock_Unit = src_Row["AMOUNT_TOTAL"].ToString();
		}
		DataRowView dr_Edit =
		    (DataRowView) this.grdViewProduct.GetRow(this.grdViewProduct.FocusedRowHandle);
		switch (this.grdViewProduct.FocusedColumn.FieldName)
		{
		case "STORE_CD":
		    dr_Edit.Row["STORE_CD"] = store_CD;
		    Store_Info temp_StoreInfo = frmStoreInfo.getDataSimple(store_CD, "2");
		    storeInfo_SelectStore(temp_StoreInfo);
		    break;
		case "STORE_NM":
		    dr_Edit.Row["STORE_NM"] = store_NM;
		    break;
		case "PRODUCT_CD":
		    dr_Edit.Row["PRODUCT_CD"] = product_CD;
		    Product_Info temp_ProductInfo = frmProductInfo.getDataSimple(product_CD, "3");
		    productInfo_SelectProduct(temp_ProductInfo);
		    break;
		case "PRODUCT_NM":
		    dr_Edit.Row["PRODUCT_NM"] = product_NM;
		    break;
		case "QUANTITY":
		    dr_Edit.Row["QUANTITY"] = quantity;
		    // In 생산정산 adjustments, a pasted quantity is also checked by checkQuantityFail before
		    // recalculating.
		    if (this.m_AdjustType == AdjustType.생산정산) checkQuantityFail();
		    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
		    else calculationProduct();
		    break;
		case "UNIT_PRICE_CC":
		    dr_Edit.Row["UNIT_PRICE_CC"] = unitPrice;
		    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
		    else calculationProduct();
		    break;
		case "AMOUNT_CC":
		    dr_Edit.Row["AMOUNT_CC"] = amount;
		    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
		    else calculationProduct();
		    break;
		case "AVE_UNIT_PRICE_MONTH":
		    dr_Edit.Row["AVE_UNIT_PRICE_MONTH"] = aveUnitPrice;
		    break;
		case "SUMMARY":
		    dr_Edit.Row["SUMMARY"] = remark;
		    break;
		case "AMOUNT_SHARE":
		    dr_Edit.Row["AMOUNT_SHARE"] = eta;
		    break;
		case "UNIT_PRICE_MAIN":
		    dr_Edit.Row["UNIT_PRICE_MAIN"] = unit_Rate;
		    break;
		case "AMOUNT_TOTAL":
		    dr_Edit.Row["AMOUNT_TOTAL"] = stock_Unit;
		    break;
		}
		// Commits the pasted value held in the focused row.
		this.grdViewProduct.UpdateCurrentRow();
	    }
	}

	public void btn_TaxShare_Click(object sender, EventArgs e)
	{
	    // Company "2100" uses the rounding variant; all others use the unrounded split.
	    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") shareTaxData2100();
		else shareTaxData();
	}

	/// <summary>
	/// Splits txt_TaxInput across rows by QUANTITY into IMPORT_AMOUNT, unrounded. For example, a
	/// tax of 300 with quantities 1 and 2 gives 100 per unit, so the rows get 100 and 200. Empty
	/// quantities count as 0. If the total quantity is 0, nothing changes.
	/// </summary>
	private void shareTaxData()
	{
	    if (this.grdViewProduct.RowCount < 1) return;
	    double sumQty = 0.0;
	    for (int i = 0; i < this.grdViewProduct.RowCount; i++)
	    {
		double rowQty =
		    !string.IsNullOrEmpty(this.grdViewProduct.GetRowCellValue(i, "QUANTITY").ToString())
			? Convert.ToDouble(this.grdViewProduct.GetRowCellValue(i, "QUANTITY").ToString())
			: 0.0;
		sumQty += rowQty;
	    }
	    if (sumQty != 0.0)
	    {
		double taxAmount =
		    !string.IsNullOrEmpty(this.txt_TaxInput.Text) ? Convert.ToDouble(this.txt_TaxInput.Text) : 0.0;
		double unitShare_Amount = taxAmount / sumQty;
		for (int i = 0; i < this.grdViewProduct.RowCount; i++)
		{
		    DataRowView row = (DataRowView) this.grdViewProduct.GetRow(i);
		    if (null == row) continue;
		    row.BeginEdit();
		    double qty = !string.IsNullOrEmpty(row["QUANTITY"].ToString())
				     ? Convert.ToDouble(row["QUANTITY"].ToString())
				     : 0.0;
		    row.Row["IMPORT_AMOUNT"] = unitShare_Amount * qty;
		    row.EndEdit();
		    // Each row is focused in turn before the recalculation, so the calculation runs once
		    // per row with that row focused.
		    this.grdViewProduct.FocusedRowHandle = i;
		    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
		    else calculationProduct();
		}
		this.grdViewProduct.UpdateCurrentRow();
	    }
	}

	/// <summary>
	/// Same split as shareTaxData, but each row except the last is rounded away from zero to a
	/// whole unit. The last row gets the tax minus what was already given, so rows add up exactly.
	/// For example, a tax of 100 over quantities 1, 1, 1 gives 33.33 per unit, so the rows get 33,
	/// 33 and 100 - 66 = 34.
	/// </summary>
	private void shareTaxData2100()
	{
	    if (this.grdViewProduct.RowCount < 1) return;
	    double sumQty = 0.0;
	    for (int i = 0; i < this.grdViewProduct.RowCount; i++)
	    {
		double rowQty =
		    !string.IsNullOrEmpty(this.grdViewProduct.GetRowCellValue(i, "QUANTITY").ToString())
			? Convert.ToDouble(this.grdViewProduct.GetRowCellValue(i, "QUANTITY").ToString())
			: 0.0;
		sumQty += rowQty;
	    }
	    if (sumQty != 0.0)
	    {
		double taxAmount =
		    !string.IsNullOrEmpty(this.txt_TaxInput.Text) ? Convert.ToDouble(this.txt_TaxInput.Text) : 0.0;
		double unitShare_Amount = taxAmount / sumQty;
		double taxSum = 0.0;
		for (int i = 0; i < this.grdViewProduct.RowCount; i++)
		{
		    DataRowView row = (DataRowView) this.grdViewProduct.GetRow(i);
		    if (null == row) continue;
		    row.BeginEdit();
		    double qty = !string.IsNullOrEmpty(row["QUANTITY"].ToString())
				     ? Convert.ToDouble(row["QUANTITY"].ToString())
				     : 0.0;

		    if (i == this.grdViewProduct.RowCount - 1) row.Row["IMPORT_AMOUNT"] = taxAmount - taxSum;
			else row.Row["IMPORT_AMOUNT"] = Math.Round(unitShare_Amount * qty, MidpointRounding.AwayFromZero);

		    // taxSum adds the value actually written, rounding included, so the last row's
		    // remainder balances the total.
		    taxSum += (row.Row["IMPORT_AMOUNT"].ToString()).ToDouble();

		    row.EndEdit();
		    this.grdViewProduct.FocusedRowHandle = i;
		    if (AccountManager.Common.VarSTOCKCALCNO == 2) calculationProduct_FIFO();
		    else calculationProduct();
		}
		this.grdViewProduct.UpdateCurrentRow();
	    }
	}

	public void buttonSave_Click(object sender, EventArgs e)
	{
	    this.SaveData();
	}

	public void buttonAddChit_Click(object sender, EventArgs e)
	{
	    전표종류 cHIT_TYPE = 전표종류.대체전표;
	    if (this.m_AdjustType == AdjustType.입고)
	    {
		cHIT_TYPE = 전표종류.입금전표;
	    }

	    // Opens the chit form in "Share" mode for m_chitDetailCD, with its share button shown. The
	    // handler is attached before ShowDialog so the chosen chits reach this form. On OK, the
	    // chit grid is refreshed and the share runs, unless ShareType is "0".
	    FormCHIT frm = new FormCHIT(전표종류.AUTO, "Share", this.m_chitDetailCD);
	    frm.SetDisplayShareButton();
	    frm.StartPosition = FormStartPosition.CenterParent;
	    frm.SelectedChit += new FormCHIT.SelectChit(this.frmChit_SelectedChit);
	    if (frm.ShowDialog() == DialogResult.OK)
	    {
		this.refreshETCChitGrid();
		if (this.ShareType != "0")
		{
		    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") CalProductShare2100();
			else CalProductShare();
		}
	    }
	}

	/// <summary>
	/// Stores the chosen chits, share type and share total. CalProductShare and CalProductShare2100
	/// read these later.
	/// </summary>
	private void frmChit_SelectedChit(System.Collections.Generic.List<string> dsChit, string _ShareType,
					  double _ShareAmountTotal)
	{
	    this.ShareAmountTotal = _ShareAmountTotal;
	    this.dsChitChoseToShare = dsChit;
	    this.ShareType = _ShareType;
	}

	/// <summary>
	/// Shares an expense over product rows. The total is ShareAmountTotal when chits were chosen,
	/// otherwise the sum of the current AMOUNT_SHARE. Type "1" splits by AMOUNT_CC, type "2" by
	/// QUANTITY with the remainder on the last row, and type "3" keeps the entered AMOUNT_SHARE.
	/// AMOUNT_TOTAL is share + AMOUNT_CC + IMPORT_AMOUNT + VAT_ETC. UNIT_PRICE_MAIN is total /
	/// quantity, rounded to NUMBER_DIGIT, and is left unchanged when quantity is 0.
	/// </summary>
	private void CalProductShare()
	{
	    double productsAmount = 0.0;
	    double totalAmount = 0.0;
	    DataTable productDt =
		((DataView) this.grdViewProduct.DataSource).Table;
	    double sumShare = 0.0;
	    if (this.dsChitChoseToShare != null)
	    {
		sumShare = this.ShareAmountTotal;
		this.ShareAmount = this.ShareAmountTotal;
	    }
	    else
	    {
		foreach (DataRow dr in productDt.Rows)
		{
		    sumShare += ((dr["AMOUNT_SHARE"].ToString()).ToDouble());
		}
		this.ShareAmount = sumShare;
	    }
	    // The amount is formatted in the current culture, then that culture's decimal separator is
	    // swapped for ".". Under a comma culture, "1234,5" shows as "1234.5".
	    string decimalSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
	    this.textEditETCAmount.Text = this.ShareAmount.ToString().Replace(decimalSep, ".");
	    double sumQty = 0.0;
	    double sumAmount = 0.0;
	    foreach (DataRow dr in productDt.Rows)
	    {
		sumQty += ((dr["QUANTITY"].ToString()).ToDouble());
		sumAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
	    }

	    // With all quantities 0, the method stops after updating the ETC text, so no row changes
	    // for any share type.
	    if (sumQty == 0) return;

	    double unitShareAmount = 0.0;
	    if (this.ShareType == "1")
	    {
		// Type 1 spreads the expense in proportion to AMOUNT_CC; if every amount is zero, rows
		// are left untouched.
		if (sumAmount == 0) return;
		unitShareAmount = sumShare / sumAmount;
	    }
	    else if (this.ShareType == "2")
	    {
		unitShareAmount = sumShare / sumQty;
	    }
	    DataView sumView = productDt.DefaultView;
	    // i is a 1-based position used to find the last row; only types "1" and "2" advance it.
	    int i = 1;
	    double amount_Tax = 0.0;
	    foreach (DataRow dr in sumView.Table.Rows)
	    {
		dr.BeginEdit();
		dr["SHARE_TYPE"] = this.ShareType;
		double qty = (dr["QUANTITY"].ToString()).ToDouble();
		if (this.ShareType == "1")
		{
		    dr["AMOUNT_SHARE"] = unitShareAmount * ((dr["AMOUNT_CC"].ToString()).ToDouble());
		    dr["AMOUNT_TOTAL"] = (unitShareAmount * ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					  ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					  ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					  ((dr["VAT_ETC"].ToString()).ToDouble()));

		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), AccountManager.Common.NUMBER_DIGIT);

		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		    i++;
		}
		else if (this.ShareType == "2")
		{
		    // The last of several rows takes the share left over rather than its own proportion.
		    // For example, a share of 50 over quantities 2 and 3 gives 10 per unit, so row one
		    // gets 20 and the last row 50 - 20 = 30. unitShareAmount is overwritten with that
		    // remainder, so the total below adds it directly, not times quantity.
		    if (i == sumView.Table.Rows.Count && sumView.Table.Rows.Count != 1)
		    {
			unitShareAmount = sumShare - amount_Tax;
			dr["AMOUNT_SHARE"] = unitShareAmount;
		    }
		    else
		    {
			dr["AMOUNT_SHARE"] = unitShareAmount * qty;
		    }
		    dr["AMOUNT_TOTAL"] = (unitShareAmount * qty +
					  ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					  ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					  ((dr["VAT_ETC"].ToString()).ToDouble()));
		    if (i == sumView.Table.Rows.Count && sumView.Table.Rows.Count != 1)
		    {
			dr["AMOUNT_TOTAL"] = unitShareAmount +
					     ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					     ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					     ((dr["VAT_ETC"].ToString()).ToDouble());
		    }
		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), AccountManager.Common.NUMBER_DIGIT);

		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		    amount_Tax += double.Parse(dr["AMOUNT_SHARE"].ToString());
		    i++;
		}
		else if (this.ShareType == "3")
		{
		    // Type "3" keeps the row's existing AMOUNT_SHARE and only rebuilds the total and unit
		    // price.
		    dr["AMOUNT_TOTAL"] = ((dr["AMOUNT_SHARE"].ToString()).ToDouble()) +
					 ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					 ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					 ((dr["VAT_ETC"].ToString()).ToDouble());
		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), AccountManager.Common.NUMBER_DIGIT);

		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		}
		dr.EndEdit();
		totalAmount += ((dr["AMOUNT_TOTAL"].ToString()).ToDouble());
	    }
	    // The products total is the sum of AMOUNT_CC shown rounded to whole units; totalAmount is
	    // collected but not shown.
	    this.textEditProductsAmount.Text = Math.Round(productsAmount, 0).ToString();
	}

	/// <summary>
	/// Same flow as CalProductShare, but types "1" and "2" both round each row's share away from
	/// zero to whole units. In both, the last of several rows gets the remainder. AMOUNT_TOTAL is
	/// built from the stored share, and UNIT_PRICE_MAIN is rounded to whole units.
	/// </summary>
	private void CalProductShare2100()
	{
	    double productsAmount = 0.0;
	    double totalAmount = 0.0;
	    DataTable productDt =
		((DataView) this.grdViewProduct.DataSource).Table;
	    double sumShare = 0.0;
	    if (this.dsChitChoseToShare != null)
	    {
		sumShare = this.ShareAmountTotal;
		this.ShareAmount = this.ShareAmountTotal;
	    }
	    else
	    {
		foreach (DataRow dr in productDt.Rows)
		{
		    sumShare += ((dr["AMOUNT_SHARE"].ToString()).ToDouble());
		}
		this.ShareAmount = sumShare;
	    }
	    // Unlike CalProductShare, this always turns "." into ",", whatever the current culture.
	    this.textEditETCAmount.Text = this.ShareAmount.ToString().Replace(".", ",");
	    double sumQty = 0.0;
	    double sumAmount = 0.0;
	    foreach (DataRow dr in productDt.Rows)
	    {
		sumQty += ((dr["QUANTITY"].ToString()).ToDouble());
		sumAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
	    }

	    if (sumQty == 0) return;

	    double unitShareAmount = 0.0;
	    if (this.ShareType == "1")
	    {
		if (sumAmount == 0) return;
		unitShareAmount = sumShare / sumAmount;
	    }
	    else if (this.ShareType == "2")
	    {
		unitShareAmount = sumShare / sumQty;
	    }
	    DataView sumView = productDt.DefaultView;
	    int i = 1;
	    double amount_Tax = 0.0;
	    foreach (DataRow dr in sumView.Table.Rows)
	    {
		dr.BeginEdit();
		dr["SHARE_TYPE"] = this.ShareType;
		double qty = (dr["QUANTITY"].ToString()).ToDouble();
		double chule_Amount = (dr["AMOUNT_CC"].ToString()).ToDouble();
		if (this.ShareType == "1")
		{
		    // Type "1" example: a share of 100 over amounts 200, 300 and 500 gives 0.1 per unit,
		    // so the rows get 20, 30, then 100 - 50 = 50.
		    if (i == sumView.Table.Rows.Count && sumView.Table.Rows.Count != 1)
		    {
			unitShareAmount = sumShare - amount_Tax;
			dr["AMOUNT_SHARE"] = unitShareAmount;
		    }
		    else
		    {
			dr["AMOUNT_SHARE"] =
			    Math.Round(unitShareAmount * chule_Amount, MidpointRounding.AwayFromZero);
		    }
		    dr["AMOUNT_TOTAL"] = ((dr["AMOUNT_SHARE"].ToString()).ToDouble()) +
					 ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					 ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					 ((dr["VAT_ETC"].ToString()).ToDouble());
		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), 0);

		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		    amount_Tax += double.Parse(dr["AMOUNT_SHARE"].ToString());
		    i++;
		}
		else if (this.ShareType == "2")
		{
		    if (i == sumView.Table.Rows.Count && sumView.Table.Rows.Count != 1)
		    {
			unitShareAmount = sumShare - amount_Tax;
			dr["AMOUNT_SHARE"] = unitShareAmount;
		    }
		    else
		    {
			dr["AMOUNT_SHARE"] =
			    Math.Round(unitShareAmount * qty, MidpointRounding.AwayFromZero);
		    }
		    dr["AMOUNT_TOTAL"] = ((dr["AMOUNT_SHARE"].ToString()).ToDouble()) +
					 ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					 ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					 ((dr["VAT_ETC"].ToString()).ToDouble());
		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), 0);

		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		    amount_Tax += double.Parse(dr["AMOUNT_SHARE"].ToString());
		    i++;
		}
		else if (this.ShareType == "3")
		{
		    dr["AMOUNT_TOTAL"] = ((dr["AMOUNT_SHARE"].ToString()).ToDouble()) +
					 ((dr["AMOUNT_CC"].ToString()).ToDouble()) +
					 ((dr["IMPORT_AMOUNT"].ToString()).ToDouble()) +
					 ((dr["VAT_ETC"].ToString()).ToDouble());
		    if (qty != 0) dr["UNIT_PRICE_MAIN"] = Math.Round((((dr["AMOUNT_TOTAL"].ToString()).ToDouble()) / qty), 0);
		    productsAmount += ((dr["AMOUNT_CC"].ToString()).ToDouble());
		}
		dr.EndEdit();
		totalAmount += ((dr["AMOUNT_TOTAL"].ToString()).ToDouble());
	    }
	    // Shows the AMOUNT_CC sum rounded to whole units; totalAmount is not shown.
	    this.textEditProductsAmount.Text = Math.Round(productsAmount, 0).ToString();
	}
    }
}
