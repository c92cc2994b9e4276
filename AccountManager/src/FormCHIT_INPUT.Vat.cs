/*
 * Opens the VAT invoice dialog for the focused chit-detail row and checks that foreign-currency
 * types agree between chit details and inventory entries. showVATFrom copies the focused grid row
 * into a chitDetail_Insert, fills empty VAT fields with defaults, works out current and opposite
 * amounts, and opens frmNewVAT modally just below the clicked button, handing it the VAT chit
 * numbers from getListOfVATNumber. The dialog reports back through its WorkFinished event to
 * frm_VATWorkFinished. checkValidWithFC_Type compares FC_TYPE first against in-memory inventory
 * entries in inventoryDataHashList, then against stored inventory rows fetched by SQL built with
 * sqlQuote, and stops at the first mismatch with a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;

using Utils;

namespace AccountManager
{
	public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
	{
		#region VAT

		/// <summary>
		/// Walks every row of the table behind grdView and collects the distinct, non-empty
		/// VAT_CHIT_NO values of rows that isVAT_SELL_Type accepts, in first-seen order; an empty
		/// table gives an empty list.
		/// </summary>
		private List<string> getListOfVATNumber()
		{
			List<string> vatList = new List<string>();
			// The grid's DataSource must be a DataView here, since the cast result is dereferenced
			// directly.
			DataTable chitDetailTable = (grdView.DataSource as DataView).Table;
			if (chitDetailTable != null && chitDetailTable.Rows.Count > 0)
			{
				string strDebit, strCredit, strVAT;
				foreach (DataRow row in chitDetailTable.Rows)
				{
					strDebit = row["DEBIT"].ToString();
					strCredit = row["CREDIT"].ToString();

					if (isVAT_SELL_Type(strDebit, strCredit))
					{
						strVAT = row["VAT_CHIT_NO"].ToString();
						// Empty values are skipped and Contains keeps duplicates out, so sell rows
						// with "A", "", "A", "B" give [A, B].
						if (!string.IsNullOrEmpty(strVAT) && !vatList.Contains(strVAT))
							vatList.Add(strVAT);
					}
				}
			}
			return vatList;
		}

		private void showVATFrom(ButtonEdit currentButton)
		{
			DataTable chitDetailData;
			chitDetailData = getChitDetailDataTable();
			DataRowView focused;
			focused = (DataRowView)grdView.GetFocusedRow();
			// With no detail table or no focused row the method returns without a message.
			if (chitDetailData == null || focused == null)
				return;
			
			// For a non-VAT account pair, method type "1" shows MSG_ONLY_VAT and stops, while any
			// other method only shows MSG_ONLY_VAT_DIRECT and still goes on to open the dialog.
			if (!CommonFunc.IsVATAccount(chitType, focused.Row["DEBIT"].ToString(), focused.Row["CREDIT"].ToString()))
			{
				//check VAT method
				if (Common.sVATMethodType == "1")
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ONLY_VAT", true), LanguageManager.Instance.getLanguage("AccountManager", true));
					Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, LanguageManager.Instance.getLanguage("MSG_ONLY_VAT", true));
					return;
				}
				else
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ONLY_VAT_DIRECT", true), LanguageManager.Instance.getLanguage("AccountManager", true));
					Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, LanguageManager.Instance.getLanguage("MSG_ONLY_VAT_DIRECT", true));
				}
			}

			// set info data
			chitDetail_Insert chitData = new chitDetail_Insert();
			chitData.CHIT_CD = focused.Row["CHIT_CD"].ToString();
			chitData.CHIT_YMD = focused.Row["CHIT_YMD"].ToString();
			chitData.CHITDETAIL_CD = focused.Row["CHITDETAIL_CD"].ToString();
			chitData.DEBIT = focused.Row["DEBIT"].ToString();
			chitData.CREDIT = focused.Row["CREDIT"].ToString();
			// Math.Round to 0 digits rounds halves to even, so 1234.5 becomes 1234 and 1235.5
			// becomes 1236.
			chitData.AMOUNT = Math.Round(StringEx.ToDouble(focused.Row["AMOUNT"].ToString()), 0);
			// Optional columns are guarded with Columns.Contains and default to 0 or an empty
			// string; the VAT_* and IS_NEXTVAT columns read further down are not guarded and must
			// exist.
			chitData.FC_AMOUNT = AM_CommonAPI.AsDouble(chitDetailData.Columns.Contains("FC_AMOUNT") ? focused.Row["FC_AMOUNT"] : 0);
			chitData.FC_RATE = AM_CommonAPI.AsDouble(chitDetailData.Columns.Contains("FC_RATE") ? focused.Row["FC_RATE"] : 0);
			chitData.FC_TYPE = chitDetailData.Columns.Contains("FC_TYPE") ? focused.Row["FC_TYPE"].ToString() : string.Empty;
			chitData.BANK_CD = chitDetailData.Columns.Contains("BANK_CD") ? focused.Row["BANK_CD"].ToString() : string.Empty;
			chitData.BANK_OWN_CD = chitDetailData.Columns.Contains("BANK_OWN_CD") ? focused.Row["BANK_OWN_CD"].ToString() : string.Empty;
			chitData.CUSTOMER_CD = chitDetailData.Columns.Contains("CUSTOMER_CD") ? focused.Row["CUSTOMER_CD"].ToString() : string.Empty;
			chitData.CUSTOMER_OWN_CD = chitDetailData.Columns.Contains("CUSTOMER_OWN_CD") ? focused.Row["CUSTOMER_OWN_CD"].ToString() : string.Empty;
			chitData.MG_CD = chitDetailData.Columns.Contains("MG_CD") ? focused.Row["MG_CD"].ToString() : string.Empty;
			chitData.VAT_ISFREE = chitDetailData.Columns.Contains("VAT_ISFREE") ? focused.Row["VAT_ISFREE"].ToString() : string.Empty;
			chitData.VAT_CHIT_NO = chitDetailData.Columns.Contains("VAT_CHIT_NO") ? focused.Row["VAT_CHIT_NO"].ToString() : string.Empty;
			chitData.VAT_SERIAL_NO = chitDetailData.Columns.Contains("VAT_SERIAL_NO") ? focused.Row["VAT_SERIAL_NO"].ToString() : string.Empty;
			chitData.VAT_AMOUNT = AM_CommonAPI.AsDouble(chitDetailData.Columns.Contains("VAT_AMOUNT") ? focused.Row["VAT_AMOUNT"] : 0);
			chitData.VAT_TAXABLE_AMOUNT = AM_CommonAPI.AsDouble(chitDetailData.Columns.Contains("VAT_TAXABLE_AMOUNT") ? focused.Row["VAT_TAXABLE_AMOUNT"] : 0);
			chitData.VAT_INFO_TYPE = focused.Row["VAT_INFO_TYPE"].ToString();
			chitData.VAT_COMPANY_ISSUE = focused.Row["VAT_COMPANY_ISSUE"].ToString();
			chitData.VAT_TAXCD_COMP = focused.Row["VAT_TAXCD_COMP"].ToString();
			chitData.VAT_PRODUCT_NM = focused.Row["VAT_PRODUCT_NM"].ToString();
			chitData.VAT_ETC = focused.Row["VAT_ETC"].ToString();
			chitData.VAT_YMD = focused.Row["VAT_YMD"].ToString();
			chitData.VAT_INVOICE_CD = focused.Row["VAT_INVOICE_CD"].ToString();
			chitData.VAT_INVOICE_NM = focused.Row["VAT_INVOICE_NM"].ToString();
			chitData.IS_NEXTVAT = focused.Row["IS_NEXTVAT"].ToString();
			// Concatenating with "" turns a null or DBNull value into an empty string.
			chitData.UNDEFINE = focused.Row["UNDEFINE"] + "";

			// caculate amount
			string currentAmount = string.Empty;
			string oppositeAmount = string.Empty;
			double dFirstTaxAmount = 0;
			bool isVATYmdNull = false;
			Ne_ToolTip.Instance.closeCurToolTip();
			DateTime vatDate;
			// With exactly two detail rows the larger AMOUNT becomes currentAmount and the smaller
			// oppositeAmount, e.g. 1100 and 100 give "1100" and "100"; on equal amounts the second
			// row's value is current.
			if (chitDetailData.Rows.Count == 2)
			{
				foreach (DataRow row in chitDetailData.Rows)
				{
					if (dFirstTaxAmount == 0)
					{
						dFirstTaxAmount = StringEx.ToDouble(row["AMOUNT"].ToString());
					}
					else
					{
						if (dFirstTaxAmount > StringEx.ToDouble(row["AMOUNT"].ToString()))
						{
							currentAmount = dFirstTaxAmount.ToString();
							oppositeAmount = row["AMOUNT"].ToString();
						}
						else
						{
							currentAmount = row["AMOUNT"].ToString();
							oppositeAmount = dFirstTaxAmount.ToString();
						}
					}
				}
			}
			else
			{
				// With any other row count only the focused row's rounded amount is passed and
				// oppositeAmount stays empty.
				currentAmount = chitData.AMOUNT.ToString();
			}

			vatDate = Common.StringToDateTime(chitData.CHIT_YMD);

			// chit no
			string vatChitNo = string.Empty;
			// A chit number is passed only when the user has changed the text from oldChitNo and
			// it is not the auto-insert placeholder.
			if (textBoxChitNo.Text.Trim() != oldChitNo && textBoxChitNo.Text != LanguageManager.Instance.getLanguage("MSG_AUTO_INSERT", true))
				vatChitNo = textBoxChitNo.Text;

			// vat ymd
			if (chitData.VAT_YMD == string.Empty)
			{
				// A missing VAT date falls back to the chit date picker, and isVATYmdNull tells
				// the dialog that the date was defaulted.
				chitData.VAT_YMD = Common.DateTimeToString(dateTimePickerChit.Value.Date);
				isVATYmdNull = true;
			}

			// tax cd comp
			if(chitData.VAT_TAXCD_COMP == string.Empty)
			{
				// An empty tax code and issuing company are filled from the row's TAX_CD and
				// CUSTOMER_NM.
				chitData.VAT_TAXCD_COMP = focused.Row["TAX_CD"].ToString();
			}

			// company issue
			if (chitData.VAT_COMPANY_ISSUE == string.Empty)
			{
				chitData.VAT_COMPANY_ISSUE = focused.Row["CUSTOMER_NM"].ToString();
			}

			// The button's location within its container sets the dialog's vertical offset and, on
			// overflow, its horizontal one.
			Point point = currentButton.Location;


			if (dateTimePickerChit.Value.Year >= 2015 && Common.sVATMethodType == "1")
			{
				List<string> numberVATList = getListOfVATNumber();
				frmNewVAT frm = new frmNewVAT(chitType, inputState, chitData, numberVATList, isVATYmdNull, currentAmount, dateTimePickerChit.Value.Date, oppositeAmount, vatChitNo, focused.Row["DEBIT"].ToString(), focused.Row["CREDIT"].ToString());
				frm.Owner = this;
				frm.StartPosition = FormStartPosition.Manual;
				frm.WorkFinished += new frmNewVAT.ChitVAT(frm_VATWorkFinished);
				// Top is this form's Top plus the upper split panel height plus the button's Y
				// plus 58 in fixed offsets, e.g. 100 + 200 + 40 + 58 = 398; Left is half this
				// form's width minus half the dialog's, e.g. 1000 and 600 give 200.
				frm.Top = this.Top + splMain.Panel1.Height + 30 + point.Y + 28;
				frm.Left = this.Width / 2 - frm.Width / 2;
				int newHeight;
				newHeight = frm.Top + frm.Height;
				// check heigh of vat fomr if larger than primary screen
				if (newHeight > Screen.PrimaryScreen.WorkingArea.Height)
				{
					Point point1 = new Point(point.X - 70, 0); //x - 70: must - postion of wathing form
					// When the dialog's bottom passes the primary working area, it is centred
					// vertically instead, e.g. 1040 high and a 600-high dialog give Y = 220.
					point1.Y = Screen.PrimaryScreen.WorkingArea.Height / 2 - frm.Height / 2;
					frm.Location = point1;
				}

				// The width is reduced after Left was computed, so Left is based on the full
				// width.
				frm.Width = frm.Width - 40;


				// The dialog is modal; its results arrive through WorkFinished.
				frm.ShowDialog();
			}
			else {
				// The older VAT dialog is not in the tree; the newer one serves both cases.
				frmNewVAT frm = new frmNewVAT(chitType, inputState, chitData, getListOfVATNumber(), isVATYmdNull, currentAmount, dateTimePickerChit.Value.Date, oppositeAmount, vatChitNo, focused.Row["DEBIT"].ToString(), focused.Row["CREDIT"].ToString());
				frm.Owner = this;
				frm.StartPosition = FormStartPosition.Manual;

				frm.WorkFinished += new frmNewVAT.ChitVAT(frm_VATWorkFinished);

				frm.Top = this.Top + splMain.Panel1.Height + 30 + point.Y + 28;
				frm.Left = this.Width / 2 - frm.Width / 2;
				int newHeight;
				newHeight = frm.Top + frm.Height;
				// check heigh of vat fomr if larger than primary screen

				if (newHeight > Screen.PrimaryScreen.WorkingArea.Height)
				{
					Point point1 = new Point(point.X - 70, 0); //x - 70: must - postion of wathing form
					point1.Y = Screen.PrimaryScreen.WorkingArea.Height / 2 - frm.Height / 2;
					frm.Location = point1;
				}

				frm.Width = frm.Width - 40;


				frm.ShowDialog();
			}
			
		}

		#endregion VAT

		#region Function to check Valid

		#region Check Valid with FC_TYPE

		/// <summary>
		/// Null becomes an empty string and each single quote is doubled, e.g. O'Neil becomes
		/// O''Neil; callers add the surrounding quotes.
		/// </summary>
		private static string sqlQuote(object value)
		{
			return (value + "").Replace("'", "''");
		}

		/// <summary>
		/// Returns false after showing a message at the first FC_TYPE mismatch, and true when no
		/// mismatch is found or there is nothing to check.
		/// </summary>
		public bool checkValidWithFC_Type(List<chitDetail_Insert> mChitDetail)
		{
			string productList = "";
			string FcType = "";
			string StoreCD = "";
			string inputList = "";
			string outputList = "";
			foreach (DictionaryEntry entry in inventoryDataHashList)
			{
				InventoryData data = (InventoryData)entry.Value;
				
				// check inputList
				foreach (DataRow row in data.inputList.Rows)
				{
					// Column 0 holds a state code and column 1 the entry; entries with state "3"
					// skip the FC check, but their code is still added to inputList.
					InventoryInput_Info input = row.ItemArray[1] as InventoryInput_Info;
					if (row.ItemArray[0] + "" != "3")
					{
						foreach (chitDetail_Insert Info in mChitDetail)
						{
							if (Info.CHITDETAIL_CD == input.StateCD)
							{
								// A mismatch needs both FC types to be non-empty and different, so
								// an empty type on either side always passes.
								if (Info.FC_TYPE != input.fc_type && input.fc_type != "" && Info.FC_TYPE != "")
								{
									Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FC_TYPE", true) + " [" + Info.FC_TYPE + "]: " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true));
									return false;
								}
							}
						}
					}
					
					if (inputList != "")
						inputList += ",";
					// inputList gathers the quoted codes of all in-memory input entries so that
					// the query below skips stored rows that are held in memory.
					inputList += "'" + sqlQuote(input.InputCD) + "'";
				}

				// check outputList
				foreach (DataRow row in data.outputList.Rows)
				{
					InventoryOutput_Info output = row.ItemArray[1] as InventoryOutput_Info;
					if (row.ItemArray[0] + "" != "3")
					{
						foreach (chitDetail_Insert Info in mChitDetail)
						{
							if (Info.CHITDETAIL_CD == output.StateCD)
							{
								if (Info.FC_TYPE != output.fc_type && output.fc_type != "" && Info.FC_TYPE != "")
								{
									Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FC_TYPE", true) + " [" + Info.FC_TYPE + "]: " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true));
									return false;
								}
							}
						}
					}

					if (outputList != "")
						outputList += ",";
					outputList += "'" + sqlQuote(output.OutputCD) + "'";
				}
			}

			string strQuery = "";
			foreach (chitDetail_Insert Info in mChitDetail)
			{
				// Details without a CHITDETAIL_CD are skipped, since no stored inventory row can
				// reference them.
				if ((Info.CHITDETAIL_CD ?? "") != "")
				{
					if (isInventoryAccount(Info.DEBIT))
					{
						if (strQuery != "") { strQuery += " UNION ALL "; }
						// The FC_TYPE column in this select is the chit detail's own value, not
						// the stored one; only undeleted rows with a stored FC type are picked up.
						strQuery += "SELECT PRODUCT_CD, '" + sqlQuote(Info.FC_TYPE) + "' AS FC_TYPE, STORE_CD FROM inventory_input WHERE STATE_CD = '" + sqlQuote(Info.CHITDETAIL_CD) + "' AND IFNULL(ISDEL, 0) <> 1 AND IFNULL(FC_TYPE, '') <> ''  ";
						if (inputList != "") { strQuery += " AND INPUT_CD NOT IN (" + inputList + ")"; }
					}
					if (isInventoryAccount(Info.CREDIT))
					{
						if (strQuery != "") { strQuery += " UNION ALL "; }
						strQuery += "SELECT PRODUCT_CD, '" + sqlQuote(Info.FC_TYPE) + "' AS FC_TYPE, STORE_CD FROM inventory_output WHERE STATE_CD = '" + sqlQuote(Info.CHITDETAIL_CD) + "' AND IFNULL(ISDEL, 0) <> 1 AND IFNULL(FC_TYPE, '') <> ''  ";
						if (outputList != "") { strQuery += " AND OUTPUT_CD NOT IN (" + outputList + ")"; }
					}
				}
			}
			if (strQuery != "")
			{
				DataSet DS;
				DS = Net_Procedur.Instance.execute(strQuery);
				// Results are flattened into three parallel comma-separated lists, where the same
				// position refers to the same row.
				foreach (DataRow row in DS.Tables[0].Rows)
				{
					if (productList != "")
						productList += ",";
					productList += "'" + sqlQuote(row["PRODUCT_CD"]) + "'";

					if (FcType != "")
						FcType += ",";
					FcType += row["FC_TYPE"];

					if (StoreCD != "")
						StoreCD += ",";
					StoreCD += row["STORE_CD"];
				}
				DS = null;
			}

			if (productList.Trim() != "")
			{
				// Fetches every STATE 0 inventory input row with an FC type for the collected
				// products, across all stores.
				strQuery = "SELECT DISTINCT PRODUCT_CD, FC_TYPE, STORE_CD FROM inventory_input WHERE STATE = 0 AND IFNULL(FC_TYPE,'') <> '' AND PRODUCT_CD IN (" + productList + ")";
				DataSet DS;
				DS = Net_Procedur.Instance.execute(strQuery);
				for (int i = 0; i < productList.Split(',').Length; i++)
				{
					string strProductCD = productList.Split(',')[i];
					string strFcType = FcType.Split(',')[i];
					string strStoreCD = StoreCD.Split(',')[i];
					// The product entry is still quoted from sqlQuote, so it drops straight into
					// the filter expression, while the store code is quoted inline.
					DataRow[] foundings = DS.Tables[0].Select("PRODUCT_CD = " + strProductCD + " AND STORE_CD = '" + sqlQuote(strStoreCD) + "'");
					// Only the first match for the product and store is compared, and an empty FC
					// type from the chit detail is not checked.
					if (foundings.Length > 0 && strFcType.Length > 0)
					{
						if (strFcType != foundings[0]["FC_TYPE"] + "")
						{
							DS = null;
							Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FC_TYPE", true) + " [" + strFcType + "]: " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true));
							return false;
						}
					}
				}
				DS = null;
			}
			return true;
		}

		#endregion Check Valid with FC_TYPE

		#endregion Function to check Valid
	}

}
