/*
 * Builds the chit detail grid for FormCHIT_INPUT in a single pass of setDetailDataGridView. It
 * takes the detail DataTable from getChitDetailDataTable, and when that returns null it loads one
 * through the Net_ChitDetail_Select procedure into a fresh chitDS. It then inserts an extra column
 * after InventoryAsset, runs setDataProcessGridDetail on the table and binds it to
 * dataGridViewDetail. After binding it attaches an in-cell editor to each known field of grdView,
 * mostly lookups fed from CommonFunc lists and button editors whose clicks and keys go to handlers
 * on this form. Last, it captions the columns through setGridColumnName, then hides, formats and
 * sizes them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AccountManager.Properties;
using static AccountManager.AM_Enums;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Utils;

namespace AccountManager
{
	public partial class FormCHIT_INPUT : XtraForm
	{
		/// <summary>
		/// Binding must happen before any editor is attached, because every ColumnByFieldName
		/// lookup below works on the grid columns created for the bound table. The editor blocks
		/// skip a field that is absent, but the hide and width steps at the end index columns by
		/// name and need each of those fields present.
		/// </summary>
		private void setDetailDataGridView()
		{
			// A non-null result here skips the whole load, so any table that
			// getChitDetailDataTable already yields is reused with its current rows and edits.
			DataTable dataTable = this.getChitDetailDataTable();
			if (null == dataTable)
			{
				// NONE is the fallback when no chit type is picked, so the load below still runs
				// and passes the integer value of NONE to the procedure.
				AM_Enums.전표종류 chitType = AM_Enums.전표종류.NONE;
				if (null != this.lookUpEditChitType.EditValue)
				{
					// The selected value is read as text and converted through ToInt32 before the
					// enum cast. For example, an EditValue of 3 becomes "3", then 3, then the 전표종류
					// member whose value is 3.
					chitType = (AM_Enums.전표종류)this.lookUpEditChitType.EditValue.ToString().ToInt32();
				}
				// Assigning a new DataSet drops whatever chitDS held before, so on this path the
				// detail table is the only table in it.
				this.chitDS = new DataSet();
				if (null != this.chitDS)
				{
					DataTable detailTableCopy = new DataTable();
					DataTable table = new DataTable();
					// Parameters go in positional order: an empty string, the chit type as an int,
					// the configured language and the global decision value. They must match the
					// order the stored procedure expects, and the result becomes the grid's row
					// and column layout.
					table = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_ChitDetail_Select, Net_DB.Net_DB_Company, new object[]
					{
						string.Empty,
						(int)chitType,
						BaseSingleton<Config>.Instance.configData.languages,
						BaseSingleton<GlobalData>.Instance.data.decision
					});
					// The name comes from the enum member 서브전표데이터테이블 through GetStringValue.
					// Giving the table this name before it joins chitDS lets the
					// getChitDetailDataTable call below return it.
					table.TableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
					// The copy carries both schema and rows, and that copy is the table stored in
					// chitDS and later bound to the grid.
					detailTableCopy = table.Copy();
					this.chitDS.Tables.Add(detailTableCopy);
					// AcceptChanges marks every loaded row as Unchanged. Row states then reflect
					// only the user's later edits in the grid, not the load itself.
					this.chitDS.AcceptChanges();
					// Both paths read the table back through the same accessor, so the code below
					// works on whatever getChitDetailDataTable returns.
					dataTable = this.getChitDetailDataTable();
				}
			}
			// Columns.Count is read again on every pass, so the loop also visits the column it
			// just inserted. That column is named by the localized text rather than
			// "InventoryAsset", so it does not match and the loop ends normally.
			int i = 0;
			while (i < dataTable.Columns.Count)
			{
				if (dataTable.Columns[i].ColumnName == "InventoryAsset")
				{
					// Adds a column named by the localized cbkFixedAssert text and moves it right
					// after InventoryAsset. For example, with InventoryAsset at ordinal 5, the new
					// column takes ordinal 6 and later columns shift by one. The table must not
					// already have a column with that name, because DataColumnCollection.Add
					// throws DuplicateNameException on a repeated name.
					dataTable.Columns.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("cbkFixedAssert", true)).SetOrdinal(i + 1);
				}
				i++;
			}
			// setDataProcessGridDetail receives the table after the extra column is added and
			// before it is bound.
			this.setDataProcessGridDetail(dataTable);
			this.dataGridViewDetail.DataSource = dataTable;
			GridView gridView = this.grdView;
			// With automatic width off, the fixed pixel widths set at the end (60, 150 and 200)
			// are kept as given, and the grid scrolls sideways instead of squeezing the columns to
			// fit.
			gridView.OptionsView.ColumnAutoWidth = false;
			// Each block below fetches a column by field name. ColumnByFieldName returns null for
			// a missing field, so that column's editor is simply not created.
			GridColumn gridColumn = gridView.Columns.ColumnByFieldName("CHIT_TYPE");
			if (null != gridColumn)
			{
				// Each font assignment creates a 9-point Font in Common.currentFont. The paired
				// UseFont = true is what makes the editor apply that appearance font instead of
				// the inherited one.
				RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
				repositoryItemLookUpEdit.HideSelection = true;
				repositoryItemLookUpEdit.ShowHeader = false;
				repositoryItemLookUpEdit.ShowPopupShadow = true;
				repositoryItemLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
				// The Space key closes the open drop-down, in addition to the editor's default
				// close keys.
				repositoryItemLookUpEdit.CloseUpKey = new KeyShortcut(Keys.Space);
				repositoryItemLookUpEdit.AutoHeight = true;
				repositoryItemLookUpEdit.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit.Appearance.Options.UseFont = true;
				repositoryItemLookUpEdit.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
				repositoryItemLookUpEdit.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
				repositoryItemLookUpEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit.AppearanceFocused.Options.UseFont = true;
				repositoryItemLookUpEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemLookUpEdit.NullText = string.Empty;
				repositoryItemLookUpEdit.SearchMode = SearchMode.AutoComplete;
				repositoryItemLookUpEdit.ValidateOnEnterKey = true;
				// CommonFunc.chitType supplies NAME and VALUE. ForceInitialize must run before
				// PopulateColumns so the data source is in place when the lookup columns are
				// generated from it.
				repositoryItemLookUpEdit.DataSource = CommonFunc.chitType;
				repositoryItemLookUpEdit.ForceInitialize();
				repositoryItemLookUpEdit.PopulateColumns();
				repositoryItemLookUpEdit.DisplayMember = "NAME";
				repositoryItemLookUpEdit.ValueMember = "VALUE";
				// Hides every generated lookup column except NAME. With ShowHeader off, the popup
				// then shows a plain list of names while the cell stores VALUE.
				for (int j = 0; j < repositoryItemLookUpEdit.Columns.Count; j++)
				{
					LookUpColumnInfo lookUpColumnInfo = repositoryItemLookUpEdit.Columns[j];
					string fieldName = lookUpColumnInfo.FieldName;
					if (!("NAME" == fieldName))
					{
						lookUpColumnInfo.Visible = false;
					}
				}
				gridColumn.ColumnEdit = repositoryItemLookUpEdit;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("DEPARTMENT_CD");
			if (null != gridColumn)
			{
				// Unlike a plain lookup, the search lookup's popup is a grid view with its own
				// search box, which suits the longer list from 원가대상정보.
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new RepositoryItemSearchLookUpEdit();
				repositoryItemSearchLookUpEdit.HideSelection = true;
				repositoryItemSearchLookUpEdit.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit.CloseUpKey = new KeyShortcut(Keys.Space);
				repositoryItemSearchLookUpEdit.AutoHeight = true;
				repositoryItemSearchLookUpEdit.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit.NullText = string.Empty;
				repositoryItemSearchLookUpEdit.ValidateOnEnterKey = true;
				repositoryItemSearchLookUpEdit.DataSource = CommonFunc.원가대상정보;
				// PopulateViewColumns must run before the indexer on the next line.
				// View.Columns["NAME"] yields a column only if the data source has a NAME field,
				// and setting Caption on a missing column throws.
				repositoryItemSearchLookUpEdit.View.PopulateViewColumns();
				repositoryItemSearchLookUpEdit.View.Columns["NAME"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_CD", true);
				repositoryItemSearchLookUpEdit.DisplayMember = "NAME";
				repositoryItemSearchLookUpEdit.ValueMember = "VALUE";
				// Keeps only the NAME column visible in the popup grid. VALUE stays loaded,
				// because it is what the cell stores through ValueMember.
				for (int k = 0; k < repositoryItemSearchLookUpEdit.View.Columns.Count; k++)
				{
					GridColumn gridColumn2 = repositoryItemSearchLookUpEdit.View.Columns[k];
					string fieldName = gridColumn2.FieldName;
					if (!("NAME" == fieldName))
					{
						gridColumn2.Visible = false;
					}
				}
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("CUSTOMER_CD");
			if (null != gridColumn)
			{
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit2 = new RepositoryItemSearchLookUpEdit();
				// customertCD_EditValueChanged fires when the selection in this editor changes, so
				// code reacting to a customer pick lives in that handler.
				repositoryItemSearchLookUpEdit2.EditValueChanged += new EventHandler(this.customertCD_EditValueChanged);
				repositoryItemSearchLookUpEdit2.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit2.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit2.AutoHeight = true;
				repositoryItemSearchLookUpEdit2.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit2.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit2.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit2.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit2.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit2.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit2.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit2.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit2.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit2.NullText = string.Empty;
				repositoryItemSearchLookUpEdit2.DataSource = CommonFunc.getCustomer;
				repositoryItemSearchLookUpEdit2.View.PopulateViewColumns();
				// The three captioned columns must exist in CommonFunc.getCustomer, or the indexer
				// returns null and the Caption assignment throws. Any other fields in that source
				// stay visible in the popup, because this block hides none.
				repositoryItemSearchLookUpEdit2.View.Columns["CUSTOMER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true);
				repositoryItemSearchLookUpEdit2.View.Columns["CUSTOMER_NM"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
				repositoryItemSearchLookUpEdit2.View.Columns["CUSTOMER_USER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true);
				// The cell shows the customer name while the row stores CUSTOMER_CD.
				repositoryItemSearchLookUpEdit2.DisplayMember = "CUSTOMER_NM";
				repositoryItemSearchLookUpEdit2.ValueMember = "CUSTOMER_CD";
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit2;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("CUSTOMER_OWN_CD");
			if (null != gridColumn)
			{
				// Same setup as the CUSTOMER_CD editor, with the same data source and members. The
				// only difference is that changes go to customert_own_CD_EditValueChanged.
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit3 = new RepositoryItemSearchLookUpEdit();
				repositoryItemSearchLookUpEdit3.EditValueChanged += new EventHandler(this.customert_own_CD_EditValueChanged);
				repositoryItemSearchLookUpEdit3.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit3.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit3.AutoHeight = true;
				repositoryItemSearchLookUpEdit3.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit3.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit3.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit3.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit3.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit3.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit3.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit3.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit3.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit3.NullText = string.Empty;
				repositoryItemSearchLookUpEdit3.DataSource = CommonFunc.getCustomer;
				repositoryItemSearchLookUpEdit3.View.PopulateViewColumns();
				repositoryItemSearchLookUpEdit3.View.Columns["CUSTOMER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true);
				repositoryItemSearchLookUpEdit3.View.Columns["CUSTOMER_NM"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
				repositoryItemSearchLookUpEdit3.View.Columns["CUSTOMER_USER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true);
				repositoryItemSearchLookUpEdit3.DisplayMember = "CUSTOMER_NM";
				repositoryItemSearchLookUpEdit3.ValueMember = "CUSTOMER_CD";
				// Once this editor is attached, CUSTOMER_OWN_CD is hidden near the end of the
				// method, so the editor only applies if that column is shown again.
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit3;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("BANK_CD");
			if (null != gridColumn)
			{
				// Bank selection editor; a change in the picked bank is handled by
				// bankCD_EditValueChanged.
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit4 = new RepositoryItemSearchLookUpEdit();
				repositoryItemSearchLookUpEdit4.EditValueChanged += new EventHandler(this.bankCD_EditValueChanged);
				repositoryItemSearchLookUpEdit4.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit4.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit4.AutoHeight = true;
				repositoryItemSearchLookUpEdit4.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit4.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit4.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit4.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit4.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit4.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit4.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit4.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit4.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit4.NullText = string.Empty;
				// No PopulateViewColumns runs here, so the popup view builds its columns from
				// CommonFunc.getBank when it first opens.
				repositoryItemSearchLookUpEdit4.DataSource = CommonFunc.getBank;
				// The member names come from the language manager for the keys BANK_NM and
				// BANK_CD. They must equal the column names in CommonFunc.getBank for the current
				// language, or the cell cannot resolve its display text.
				repositoryItemSearchLookUpEdit4.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_NM", true);
				repositoryItemSearchLookUpEdit4.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD", true);
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit4;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("BANK_OWN_CD");
			if (null != gridColumn)
			{
				// Same as the BANK_CD editor over the same source, with changes routed to
				// bank_OWN_CD_EditValueChanged. BANK_OWN_CD is hidden near the end of this method.
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit5 = new RepositoryItemSearchLookUpEdit();
				repositoryItemSearchLookUpEdit5.EditValueChanged += new EventHandler(this.bank_OWN_CD_EditValueChanged);
				repositoryItemSearchLookUpEdit5.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit5.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit5.AutoHeight = true;
				repositoryItemSearchLookUpEdit5.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit5.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit5.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit5.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit5.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit5.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit5.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit5.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit5.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit5.NullText = string.Empty;
				repositoryItemSearchLookUpEdit5.DataSource = CommonFunc.getBank;
				repositoryItemSearchLookUpEdit5.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_NM", true);
				repositoryItemSearchLookUpEdit5.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD", true);
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit5;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("DEBIT");
			if (null != gridColumn)
			{
				// Account picker for the debit side, filled from CommonFunc.getAccList. Its header
				// and footer are off, so only the list itself shows.
				RepositoryItemLookUpEdit repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
				repositoryItemLookUpEdit2.HideSelection = true;
				repositoryItemLookUpEdit2.ShowHeader = false;
				repositoryItemLookUpEdit2.ShowPopupShadow = true;
				repositoryItemLookUpEdit2.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemLookUpEdit2.CloseUpKey = new KeyShortcut(Keys.Space);
				repositoryItemLookUpEdit2.AutoHeight = true;
				repositoryItemLookUpEdit2.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit2.Appearance.Options.UseFont = true;
				repositoryItemLookUpEdit2.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit2.AppearanceDropDown.Options.UseFont = true;
				repositoryItemLookUpEdit2.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit2.AppearanceDropDownHeader.Options.UseFont = true;
				repositoryItemLookUpEdit2.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit2.AppearanceFocused.Options.UseFont = true;
				repositoryItemLookUpEdit2.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit2.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemLookUpEdit2.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemLookUpEdit2.NullText = string.Empty;
				repositoryItemLookUpEdit2.SearchMode = SearchMode.AutoComplete;
				repositoryItemLookUpEdit2.ValidateOnEnterKey = true;
				repositoryItemLookUpEdit2.ShowFooter = false;
				repositoryItemLookUpEdit2.DataSource = CommonFunc.getAccList;
				repositoryItemLookUpEdit2.ForceInitialize();
				repositoryItemLookUpEdit2.PopulateColumns();
				// Display and value both use the localized ACC_CD key, so the cell shows the same
				// account code it stores. The key must resolve to a column name in getAccList.
				repositoryItemLookUpEdit2.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
				repositoryItemLookUpEdit2.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
				gridColumn.ColumnEdit = repositoryItemLookUpEdit2;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("CREDIT");
			if (null != gridColumn)
			{
				// Mirrors the DEBIT editor exactly, so both sides of an entry pick from the same
				// account list and store the account code.
				RepositoryItemLookUpEdit repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
				repositoryItemLookUpEdit3.HideSelection = true;
				repositoryItemLookUpEdit3.ShowHeader = false;
				repositoryItemLookUpEdit3.ShowPopupShadow = true;
				repositoryItemLookUpEdit3.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemLookUpEdit3.CloseUpKey = new KeyShortcut(Keys.Space);
				repositoryItemLookUpEdit3.AutoHeight = true;
				repositoryItemLookUpEdit3.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit3.Appearance.Options.UseFont = true;
				repositoryItemLookUpEdit3.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit3.AppearanceDropDown.Options.UseFont = true;
				repositoryItemLookUpEdit3.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit3.AppearanceDropDownHeader.Options.UseFont = true;
				repositoryItemLookUpEdit3.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit3.AppearanceFocused.Options.UseFont = true;
				repositoryItemLookUpEdit3.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit3.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemLookUpEdit3.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemLookUpEdit3.NullText = string.Empty;
				repositoryItemLookUpEdit3.SearchMode = SearchMode.AutoComplete;
				repositoryItemLookUpEdit3.ValidateOnEnterKey = true;
				repositoryItemLookUpEdit3.ShowFooter = false;
				repositoryItemLookUpEdit3.DataSource = CommonFunc.getAccList;
				repositoryItemLookUpEdit3.ForceInitialize();
				repositoryItemLookUpEdit3.PopulateColumns();
				repositoryItemLookUpEdit3.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
				repositoryItemLookUpEdit3.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
				gridColumn.ColumnEdit = repositoryItemLookUpEdit3;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("MG_CD");
			if (null != gridColumn)
			{
				// Lookup for MG_CD over CommonFunc.getManagement_Info. Like the bank editors, it
				// sets no change handler and resolves its member names through the language
				// manager.
				RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit6 = new RepositoryItemSearchLookUpEdit();
				repositoryItemSearchLookUpEdit6.ShowPopupShadow = true;
				repositoryItemSearchLookUpEdit6.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemSearchLookUpEdit6.AutoHeight = true;
				repositoryItemSearchLookUpEdit6.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit6.Appearance.Options.UseFont = true;
				repositoryItemSearchLookUpEdit6.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit6.AppearanceDropDown.Options.UseFont = true;
				repositoryItemSearchLookUpEdit6.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit6.AppearanceFocused.Options.UseFont = true;
				repositoryItemSearchLookUpEdit6.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemSearchLookUpEdit6.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemSearchLookUpEdit6.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemSearchLookUpEdit6.NullText = string.Empty;
				repositoryItemSearchLookUpEdit6.DataSource = CommonFunc.getManagement_Info;
				// The cell shows the field named by the localized MG_NM key and stores the one
				// named by MG_CD. Both must match columns in the management source.
				repositoryItemSearchLookUpEdit6.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_NM", true);
				repositoryItemSearchLookUpEdit6.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
				gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit6;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("AMOUNT");
			if (null != gridColumn)
			{
				// A calculator editor for the home-currency amount. Its mask allows only whole
				// numbers.
				RepositoryItemCalcEdit repositoryItemCalcEdit = new RepositoryItemCalcEdit();
				repositoryItemCalcEdit.HideSelection = true;
				repositoryItemCalcEdit.AutoHeight = true;
				repositoryItemCalcEdit.ValidateOnEnterKey = true;
				repositoryItemCalcEdit.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit.Appearance.Options.UseFont = true;
				repositoryItemCalcEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit.AppearanceFocused.Options.UseFont = true;
				repositoryItemCalcEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit.AppearanceReadOnly.Options.UseFont = true;
				// "N0" groups thousands and shows no decimals. For example, 1234567 appears as
				// 1,234,567 in an invariant-style culture, and the numeric mask blocks typing a
				// fractional part.
				repositoryItemCalcEdit.DisplayFormat.FormatString = "N0";
				repositoryItemCalcEdit.EditFormat.FormatString = "N0";
				repositoryItemCalcEdit.Mask.EditMask = "N0";
				repositoryItemCalcEdit.Mask.MaskType = MaskType.Numeric;
				// The mask pattern also formats the value while the cell is being edited, so the
				// editing view and the display stay in the same form.
				repositoryItemCalcEdit.Mask.UseMaskAsDisplayFormat = true;
				gridColumn.ColumnEdit = repositoryItemCalcEdit;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("FC_AMOUNT");
			if (null != gridColumn)
			{
				RepositoryItemCalcEdit repositoryItemCalcEdit2 = new RepositoryItemCalcEdit();
				repositoryItemCalcEdit2.HideSelection = true;
				repositoryItemCalcEdit2.AutoHeight = true;
				repositoryItemCalcEdit2.ValidateOnEnterKey = true;
				repositoryItemCalcEdit2.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit2.Appearance.Options.UseFont = true;
				repositoryItemCalcEdit2.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit2.AppearanceFocused.Options.UseFont = true;
				repositoryItemCalcEdit2.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemCalcEdit2.AppearanceReadOnly.Options.UseFont = true;
				// The decimal count for foreign amounts comes from Common.NUMBER_DIGIT. For
				// example, if it were 2, the format would be "N2" and 1234.5 would appear as
				// 1,234.50.
				repositoryItemCalcEdit2.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
				repositoryItemCalcEdit2.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
				repositoryItemCalcEdit2.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
				repositoryItemCalcEdit2.Mask.MaskType = MaskType.Numeric;
				repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
				gridColumn.ColumnEdit = repositoryItemCalcEdit2;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("FC_TYPE");
			if (null != gridColumn)
			{
				RepositoryItemLookUpEdit repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
				repositoryItemLookUpEdit4.HideSelection = true;
				repositoryItemLookUpEdit4.ShowHeader = false;
				repositoryItemLookUpEdit4.ShowPopupShadow = true;
				repositoryItemLookUpEdit4.ShowDropDown = ShowDropDown.SingleClick;
				repositoryItemLookUpEdit4.CloseUpKey = new KeyShortcut(Keys.Space);
				repositoryItemLookUpEdit4.AutoHeight = true;
				repositoryItemLookUpEdit4.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit4.Appearance.Options.UseFont = true;
				repositoryItemLookUpEdit4.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit4.AppearanceDropDown.Options.UseFont = true;
				repositoryItemLookUpEdit4.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit4.AppearanceDropDownHeader.Options.UseFont = true;
				repositoryItemLookUpEdit4.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit4.AppearanceFocused.Options.UseFont = true;
				repositoryItemLookUpEdit4.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemLookUpEdit4.AppearanceReadOnly.Options.UseFont = true;
				repositoryItemLookUpEdit4.BestFitMode = BestFitMode.BestFitResizePopup;
				repositoryItemLookUpEdit4.NullText = string.Empty;
				repositoryItemLookUpEdit4.SearchMode = SearchMode.AutoComplete;
				repositoryItemLookUpEdit4.ValidateOnEnterKey = true;
				// The currency list is built locally rather than loaded. NAME and VALUE hold the
				// same code, so the cell stores exactly the code the user sees.
				DataTable currencyTable = new DataTable();
				currencyTable.Columns.Add("NAME");
				currencyTable.Columns.Add("VALUE");
				currencyTable.Rows.Add(new object[]
				{
					"USD",
					"USD"
				});
				currencyTable.Rows.Add(new object[]
				{
					"KRW",
					"KRW"
				});
				currencyTable.Rows.Add(new object[]
				{
					"EUR",
					"EUR"
				});
				currencyTable.Rows.Add(new object[]
				{
					"HKD",
					"HKD"
				});
				currencyTable.Rows.Add(new object[]
				{
					"JPY",
					"JPY"
				});
				currencyTable.Rows.Add(new object[]
				{
					"SGD",
					"SGD"
				});
				// The empty row lets the user choose a blank currency. Because NullText is also
				// empty, a cleared value and a picked blank look the same in the cell.
				currencyTable.Rows.Add(new object[]
				{
					"",
					""
				});
				// Wrapping the table in a DataView gives the lookup a view over currencyTable, and
				// the rows keep the order they were added in.
				DataView dataSource = new DataView(currencyTable);
				repositoryItemLookUpEdit4.DataSource = dataSource;
				repositoryItemLookUpEdit4.ForceInitialize();
				repositoryItemLookUpEdit4.PopulateColumns();
				repositoryItemLookUpEdit4.DisplayMember = "NAME";
				repositoryItemLookUpEdit4.ValueMember = "VALUE";
				// Hides VALUE so the popup lists only NAME. The two fields hold identical text
				// anyway.
				for (int l = 0; l < repositoryItemLookUpEdit4.Columns.Count; l++)
				{
					LookUpColumnInfo lookUpColumnInfo2 = repositoryItemLookUpEdit4.Columns[l];
					string fieldName = lookUpColumnInfo2.FieldName;
					if (!("NAME" == fieldName))
					{
						lookUpColumnInfo2.Visible = false;
					}
				}
				gridColumn.ColumnEdit = repositoryItemLookUpEdit4;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("VAT");
			if (null != gridColumn)
			{
				// ShowAlways draws the button in every row, not just in the cell being edited, so
				// the VAT dialog can be reached from any row.
				gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
				RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
				repositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.buttonVAT_ButtonClick);
				repositoryItemButtonEdit.KeyDown += new KeyEventHandler(this.buttonVAT_KeyDown);
				// DisableTextEditor stops typing into the cell. Input comes only through
				// buttonVAT_ButtonClick on a click and buttonVAT_KeyDown on key presses.
				repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
				repositoryItemButtonEdit.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit.Appearance.Options.UseFont = true;
				repositoryItemButtonEdit.AppearanceDisabled.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit.AppearanceDisabled.Options.UseFont = true;
				repositoryItemButtonEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit.AppearanceFocused.Options.UseFont = true;
				repositoryItemButtonEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit.AppearanceReadOnly.Options.UseFont = true;
				// The guard touches button 0 only when the editor has one, so the caption and font
				// are skipped rather than throwing on an empty Buttons collection.
				if (repositoryItemButtonEdit.Buttons.Count > 0)
				{
					repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Ellipsis;
					// The button caption is the localized lblVAT text, and the Ellipsis kind marks
					// it as a button that opens more input.
					repositoryItemButtonEdit.Buttons[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true);
					repositoryItemButtonEdit.Buttons[0].Appearance.Font = new Font(Common.currentFont, 9f);
					repositoryItemButtonEdit.Buttons[0].Appearance.Options.UseFont = true;
				}
				gridColumn.ColumnEdit = repositoryItemButtonEdit;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("InventoryAsset");
			if (null != gridColumn)
			{
				// Same button-only pattern as the VAT column, with clicks going to
				// buttonInventory_Click and keys to buttonInventory_KeyDown.
				gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
				RepositoryItemButtonEdit repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
				repositoryItemButtonEdit2.ButtonClick += new ButtonPressedEventHandler(this.buttonInventory_Click);
				repositoryItemButtonEdit2.KeyDown += new KeyEventHandler(this.buttonInventory_KeyDown);
				repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.DisableTextEditor;
				repositoryItemButtonEdit2.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit2.Appearance.Options.UseFont = true;
				repositoryItemButtonEdit2.AppearanceDisabled.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit2.AppearanceDisabled.Options.UseFont = true;
				repositoryItemButtonEdit2.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit2.AppearanceFocused.Options.UseFont = true;
				repositoryItemButtonEdit2.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit2.AppearanceReadOnly.Options.UseFont = true;
				if (repositoryItemButtonEdit2.Buttons.Count > 0)
				{
					repositoryItemButtonEdit2.Buttons[0].Kind = ButtonPredefines.Ellipsis;
					// The button on the InventoryAsset column is captioned with the localized
					// cbkProduct text, not with the column's own name.
					repositoryItemButtonEdit2.Buttons[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("cbkProduct", true);
					repositoryItemButtonEdit2.Buttons[0].Appearance.Font = new Font(Common.currentFont, 9f);
					repositoryItemButtonEdit2.Buttons[0].Appearance.Options.UseFont = true;
				}
				gridColumn.ColumnEdit = repositoryItemButtonEdit2;
			}
			// This finds the column inserted after InventoryAsset earlier. The lookup succeeds
			// only because both steps ask the language manager for the same cbkFixedAssert key and
			// get the same text back.
			gridColumn = gridView.Columns.ColumnByFieldName(BaseSingleton<LanguageManager>.Instance.getLanguage("cbkFixedAssert", true));
			if (null != gridColumn)
			{
				gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
				RepositoryItemButtonEdit repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
				// Clicks and keys on this button go to buttonFixAsset_ButtonClick and
				// buttonFixAsset_KeyDown.
				repositoryItemButtonEdit3.ButtonClick += new ButtonPressedEventHandler(this.buttonFixAsset_ButtonClick);
				repositoryItemButtonEdit3.KeyDown += new KeyEventHandler(this.buttonFixAsset_KeyDown);
				repositoryItemButtonEdit3.TextEditStyle = TextEditStyles.DisableTextEditor;
				repositoryItemButtonEdit3.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit3.Appearance.Options.UseFont = true;
				repositoryItemButtonEdit3.AppearanceDisabled.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit3.AppearanceDisabled.Options.UseFont = true;
				repositoryItemButtonEdit3.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit3.AppearanceFocused.Options.UseFont = true;
				repositoryItemButtonEdit3.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit3.AppearanceReadOnly.Options.UseFont = true;
				if (repositoryItemButtonEdit3.Buttons.Count > 0)
				{
					repositoryItemButtonEdit3.Buttons[0].Kind = ButtonPredefines.Ellipsis;
					repositoryItemButtonEdit3.Buttons[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("cbkFixedAssert", true);
					repositoryItemButtonEdit3.Buttons[0].Appearance.Font = new Font(Common.currentFont, 9f);
					repositoryItemButtonEdit3.Buttons[0].Appearance.Options.UseFont = true;
				}
				gridColumn.ColumnEdit = repositoryItemButtonEdit3;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("DESCRIPTION2");
			if (null != gridColumn)
			{
				// ShowOnlyInEditor shows the button only while a DESCRIPTION2 cell is active,
				// unlike the always-visible VAT and asset buttons.
				gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
				RepositoryItemButtonEdit repositoryItemButtonEdit4 = new RepositoryItemButtonEdit();
				repositoryItemButtonEdit4.ButtonClick += new ButtonPressedEventHandler(this.buttonDescription_Click);
				repositoryItemButtonEdit4.KeyDown += new KeyEventHandler(this.buttonDescription_KeyDown);
				repositoryItemButtonEdit4.TextEditStyle = TextEditStyles.Standard;
				// With a standard text editor that is also ReadOnly, the cell text can be shown
				// and selected but not typed over. Changes have to come through the button
				// handlers.
				repositoryItemButtonEdit4.ReadOnly = true;
				// Setting AbsoluteIndex to 2 moves the column to position 2 in the view's column
				// collection.
				gridColumn.AbsoluteIndex = 2;
				repositoryItemButtonEdit4.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit4.Appearance.Options.UseFont = true;
				repositoryItemButtonEdit4.AppearanceDisabled.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit4.AppearanceDisabled.Options.UseFont = true;
				repositoryItemButtonEdit4.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit4.AppearanceFocused.Options.UseFont = true;
				repositoryItemButtonEdit4.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemButtonEdit4.AppearanceReadOnly.Options.UseFont = true;
				if (repositoryItemButtonEdit4.Buttons.Count > 0)
				{
					repositoryItemButtonEdit4.Buttons[0].Kind = ButtonPredefines.Ellipsis;
					repositoryItemButtonEdit4.Buttons[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
					repositoryItemButtonEdit4.Buttons[0].Appearance.Font = new Font(Common.currentFont, 9f);
					repositoryItemButtonEdit4.Buttons[0].Appearance.Options.UseFont = true;
				}
				gridColumn.ColumnEdit = repositoryItemButtonEdit4;
			}
			gridColumn = gridView.Columns.ColumnByFieldName("MG_NM");
			if (null != gridColumn)
			{
				RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
				repositoryItemTextEdit.HideSelection = true;
				repositoryItemTextEdit.AutoHeight = true;
				repositoryItemTextEdit.ValidateOnEnterKey = true;
				repositoryItemTextEdit.Appearance.Font = new Font(Common.currentFont, 9f);
				repositoryItemTextEdit.Appearance.Options.UseFont = true;
				repositoryItemTextEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
				repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
				repositoryItemTextEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
				repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
				// item_EditValueChanged_MG_NM runs on each change to the MG_NM cell. MG_NM itself
				// is hidden a few lines down, so this handler only runs when the column is shown
				// or edited some other way.
				repositoryItemTextEdit.EditValueChanged += new EventHandler(this.item_EditValueChanged_MG_NM);
				gridColumn.ColumnEdit = repositoryItemTextEdit;
			}
			// setGridColumnName runs after all editors are attached and before the visibility
			// settings.
			this.setGridColumnName(this.grdView);
			// The indexer returns null for a missing field, so every field hidden here must exist
			// in the bound table or the Visible assignment throws. Hiding only affects display:
			// the values stay in the DataTable rows for code that reads them.
			this.grdView.Columns["CHIT_TYPE"].Visible = false;
			this.grdView.Columns["VAT_TAXABLE_AMOUNT"].Visible = false;
			this.grdView.Columns["VAT_AMOUNT"].Visible = false;
			this.grdView.Columns["VAT_SERIAL_NO"].Visible = false;
			this.grdView.Columns["VAT_CHIT_NO"].Visible = false;
			this.grdView.Columns["VAT_ISFREE"].Visible = false;
			this.grdView.Columns["VAT_YMD"].Visible = false;
			this.grdView.Columns["MG_NM"].Visible = false;
			this.grdView.Columns["CUSTOMER_NM"].Visible = false;
			this.grdView.Columns["CHIT_YMD"].Visible = false;
			this.grdView.Columns["BANK_NM"].Visible = false;
			this.grdView.Columns["CHIT_CD"].Visible = false;
			this.grdView.Columns["FC_RATE"].Visible = false;
			this.grdView.Columns["VAT_INFO_TYPE"].Visible = false;
			this.grdView.Columns["VAT_COMPANY_ISSUE"].Visible = false;
			this.grdView.Columns["VAT_TAXCD_COMP"].Visible = false;
			this.grdView.Columns["VAT_PRODUCT_NM"].Visible = false;
			this.grdView.Columns["VAT_ETC"].Visible = false;
			this.grdView.Columns["CHITDETAIL_CD"].Visible = false;
			this.grdView.Columns["HASINVENTORY"].Visible = false;
			this.grdView.Columns["ACC_NM_DEBIT"].Visible = false;
			this.grdView.Columns["ACC_NM_CREDIT"].Visible = false;
			this.grdView.Columns["IS_NEXTVAT"].Visible = false;
			this.grdView.Columns["UNDEFINE"].Visible = false;
			this.grdView.Columns["VAT_INVOICE_CD"].Visible = false;
			this.grdView.Columns["VAT_INVOICE_NM"].Visible = false;
			this.grdView.Columns["TAX_CD"].Visible = false;
			this.grdView.Columns["FC_BANK_RATE"].Visible = false;
			this.grdView.Columns["FC_DATETIME"].Visible = false;
			this.grdView.Columns["CUSTOMER_OWN_CD"].Visible = false;
			this.grdView.Columns["BANK_OWN_CD"].Visible = false;
			this.grdView.Columns["INVENTORY_YMD"].Visible = false;
			this.grdView.Columns["UNDEFINE"].Visible = false;
			this.grdView.Columns["FC_SUM_AMOUNT"].Visible = false;
			this.grdView.Columns["FC_DETAIL_OF"].Visible = false;
			// The AMOUNT column gets its own numeric display format from
			// Common.VarNumberFormatSharp, alongside the N0 format on its calculator editor. Its
			// cells are right-aligned and 150 pixels wide.
			this.grdView.Columns["AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
			this.grdView.Columns["AMOUNT"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
			this.grdView.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.grdView.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
			this.grdView.Columns["AMOUNT"].Width = 150;
			this.grdView.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.grdView.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
			// "C2" is the .NET currency format with two decimals, using the current culture's
			// currency symbol. FC_RATE is hidden above, so this applies only if the column is
			// shown again.
			this.grdView.Columns["FC_RATE"].DisplayFormat.FormatString = "C2";
			this.grdView.Columns["FC_RATE"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.grdView.Columns["FC_RATE"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
			this.grdView.Columns["DESCRIPTION2"].Visible = false;
			// These fixed widths take effect because ColumnAutoWidth was turned off earlier. The
			// three description columns get 200 pixels each, and the debit and credit code columns
			// get 60.
			this.grdView.Columns["DESCRIPTION_VIET"].Width = 200;
			this.grdView.Columns["DESCRIPTION_ENG"].Width = 200;
			this.grdView.Columns["DESCRIPTION_KOR"].Width = 200;
			this.grdView.Columns["DEBIT"].Width = 60;
			this.grdView.Columns["CREDIT"].Width = 60;
			// Hides every column whose field name contains DEP_NAME_ anywhere, such as DEP_NAME_1
			// or DEP_NAME_2, whatever number of them the bound table provides. If the table has
			// none, nothing is hidden.
			foreach (GridColumn gridColumn3 in this.grdView.Columns)
			{
				if (gridColumn3.FieldName.IndexOf("DEP_NAME_") > -1)
				{
					gridColumn3.Visible = false;
				}
			}
		}
	}
}
