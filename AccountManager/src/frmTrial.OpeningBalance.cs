/*
 * Part of the trial-balance form: it sets up how its grids display account rows and fills in each
 * account's opening balance. setGridControlAttribute sorts and groups a grid's rows, restores
 * saved column widths, and applies number and date formats. It also shows or hides columns by
 * display language and by the currency mode chosen in ucFCType1. setCurrentOpenningBalace writes
 * the preDeb/preCdt and FC_preDeb/FC_preCdt columns, netting recent closing totals and
 * closing-month entries for each account prefix. CalAmount131And331 sums ending, movement and
 * opening columns over an account's next-level children. getLanguage picks the best available
 * localized text from a row.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;

using AM_Net_Manager;


using DevExpress.Data;
using DevExpress.Utils.CommonDialogs;

using Microsoft.Office.Interop.Excel;

using Utils;
using System.Linq;

#endregion

namespace AccountManager
{
    public partial class frmTrial : XtraForm
    { 
        /// <summary>
        /// Configures one grid's default view in place. It does nothing when the grid or its
        /// default view is null, and the cast to GridView throws if the default view is another
        /// view type.
        /// </summary>
        public void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) {
                return; 
            }

            GridView gv = (GridView)grid.DefaultView;

            Common.SetAutoHeightGridView(grid, gv, 0);
 
            stDisplayCurrency sdc;
            
            // The display-currency choice read here decides below which of the local and FC_
            // amount columns stay visible.
            sdc = this.ucFCType1.getResult();
            
            if (null != gv.Columns["ISABLEINPUT"])
                gv.Columns["ISABLEINPUT"].Visible = false;

            if (null != gv.Columns["ColumnforLength"])
                gv.Columns["ColumnforLength"].Visible = false;

            // Sorting the underlying DataTable's default view by SORT, then ACC_CD, keeps accounts
            // in code order within each SORT group that setGroupColumn builds next.
            System.Data.DataTable dt = this.getDataTable(grid);

            if (null != dt) {
                dt.DefaultView.Sort = "SORT, ACC_CD";
            }
            
            this.setGroupColumn(grid, new string[]{"SORT"});
 
            // Saved widths are stored by the column's AbsoluteIndex. A missing or shorter array
            // leaves the remaining columns at their current width.
            int[] intColWidths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL, gv.Name);

            foreach (GridColumn col in gv.Columns)
            {
                // Language-specific department names other than the configured language are
                // hidden. The continue skips the width, edit and format settings for them.
                if(col.FieldName.IndexOf("DEP_NAME_") == 0)
			    {
				    if(col.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
				    {
				        col.Visible = false;
				        continue;
				    }
			    }
			    // Every title and description column is hidden here, including the DESCRIPTION2_
			    // variants, because "DESCRIPTION" is a substring of them. Exactly one column per
			    // family is shown again after the loop. These columns skip the loop's width and
			    // format steps.
			    if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
			    {
				    col.Visible = false;
				    continue; 
			    }
			    if (col.FieldName.IndexOf("DESCRIPTION") > -1)
			    {
				    col.Visible = false;
				    continue;
			    }
                if(null != intColWidths && intColWidths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = intColWidths[col.AbsoluteIndex];
                }

                // Every remaining column is read-only and allows cell merging, so equal adjacent
                // values in a column can be shown as one cell.
                col.OptionsColumn.AllowEdit = false;

				string sStr = string.Empty;

				col.OptionsColumn.AllowMerge = DefaultBoolean.True;

				col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

				// Amount-like columns get a numeric format. FC_ columns use Common.NUMBER_DIGIT
				// decimals, so with 2 the string is "N2" and 1234.5 shows as 1,234.50. Others use
				// "N0", which shows 1,235.
				if (col.FieldName.IndexOf("AMOUNT") > -1 ||
                    col.FieldName.IndexOf("Deb") > -1 ||
					col.FieldName.IndexOf("Cdt") > -1 ||
					col.FieldName.IndexOf("DEBTOR_TOT") > -1 ||
					col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 ||
					col.FieldName.IndexOf("DEBTOR_CASH") > -1 ||
					col.FieldName.IndexOf("CREDIT_TOT") > -1 ||
					col.FieldName.IndexOf("CREDIT_NOCASH") > -1 ||
					col.FieldName.IndexOf("CREDIT_CASH") > -1
                    || col.FieldName.Equals("SUPPLY_NUM") // 공급가액
                    || col.FieldName.Equals("VAT_NUM") // 세액
                    || col.FieldName.Equals("VAT_HHDV") // 월별 부가세
                    || col.FieldName.Equals("VAT_GTGT") // 총합계 부가세
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
				{

					if (col.FieldName.IndexOf("FC_") > -1)
						sStr = "N" + Common.NUMBER_DIGIT;
					else
						sStr = "N0";

					col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					col.DisplayFormat.FormatString = sStr;
				}
				else if(col.FieldName.IndexOf("BALANCE") > -1 ||
						col.FieldName.IndexOf("BAL_") > -1)
				{
					if(col.FieldName.IndexOf("FC_") > -1)
						sStr = "N" + Common.NUMBER_DIGIT;
					else
						sStr = "N0";

					col.DisplayFormat.FormatType = FormatType.Numeric;
					col.DisplayFormat.FormatString = sStr;
				}

				// FC_ columns are hidden only in the VND_FC mode and shown in every other mode.
				if (col.FieldName.IndexOf("FC_") > -1)
				{
					col.Visible = !(sdc.DCWayCode == DisplayCurrencyWay.VND_FC);
				}
                // These local-currency columns are matched exactly, except those starting with
                // BAL_, so FC_ columns such as FC_Deb are not caught here. They are hidden only in
                // the FC mode, so other modes show both local and FC_ columns.
                if (col.FieldName.Equals("AMOUNT")
                    || col.FieldName.Equals("DEBIT_AMOUNT")
                    || col.FieldName.Equals("CREDIT_AMOUNT")
                    || col.FieldName.Equals("BALANCE")
                    || col.FieldName.IndexOf("BAL_") == 0
                    || col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt")
				    || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt") || col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt")				    
				    || col.FieldName.Equals("DEBTOR_TOT")  
					|| col.FieldName.Equals("DEBTOR_CASH")
					|| col.FieldName.Equals("DEBTOR_NOCASH")
					|| col.FieldName.Equals("CREDIT_TOT")
					|| col.FieldName.Equals("CREDIT_CASH")
					|| col.FieldName.Equals("CREDIT_NOCASH") )
				{
					col.Visible = !(sdc.DCWayCode == DisplayCurrencyWay.FC);
				}

                // Any column whose name contains CHIT_YMD is shown with the application's
                // date-time format.
                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string sformat = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = sformat;
                }
            }

            // Re-shows the title column for the configured language. If that column is absent, it
            // falls back to the ENG column, then the VIET column. If none exist, all title columns
            // stay hidden.
            GridColumn col1 = gv.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            
	        if (null != col1)
	        {
		        col1.Visible = true;
	        }
	        else
	        {
		        if (null != gv.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
		        {
                    gv.Columns["ACCTITLE_NM_ENG"].Visible = true;
		        }
		        else if (null != gv.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
		        {
                    gv.Columns["ACCTITLE_NM_VIET"].Visible = true;
		        }
	        }

	        // The same language fallback is applied to the DESCRIPTION2_ family.
	        col1 = gv.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
	        if (null != col1)
	        {
		        col1.Visible = true;
	        }
	        else
	        {
                if (null != gv.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
		        {
                    gv.Columns["DESCRIPTION2_ENG"].Visible = true;
		        }
		        else if (null != gv.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
		        {
                    gv.Columns["DESCRIPTION2_VIET"].Visible = true;
		        }
	        }

	        // And again to the DESCRIPTION_ family, so at most one column of each family ends up
	        // visible.
	        col1 = gv.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
	        if (null != col1)
	        {
		        col1.Visible = true;
	        }
	        else
	        {
                if (null != gv.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
		        {
                    gv.Columns["DESCRIPTION_ENG"].Visible = true;
		        }
		        else if (null != gv.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
		        {
                    gv.Columns["DESCRIPTION_VIET"].Visible = true;
		        }
	        }
        }

        /// <summary>
        /// Both dates must be exact yyyyMMdd strings or ParseExact throws. Only the begin date
        /// drives the lookups below. Rows of dv.Table are updated in place.
        /// </summary>
        public void setCurrentOpenningBalace(System.Data.DataView dv, string sBegin, string sEnd)
        {
            DateTime dtB = DateTime.ParseExact(sBegin, "yyyyMMdd", null);
            DateTime dtE = DateTime.ParseExact(sEnd, "yyyyMMdd", null);

            // The year, month and day are passed as strings without zero padding, so for 20240305
            // the month is "3" and the day is "5".
            string YR = dtB.Year.ToString().Substring(0, 4);
            string PM = dtB.Month.ToString();                     
            string[] LastCloseYMD = new string[2];
            LastCloseYMD = Common.GetLastClosingMonthInfo(YR, PM, dtB.Day.ToString());

            stDisplayCurrency sdc = this.ucFCType1.getResult();

            string strWhr = string.Empty;

            // Fourteen accumulators hold debit and credit pairs: slots 0/1 in local currency, then
            // USD, KRW, EUR, HKD, JPY and SGD in slots 2/3 through 12/13.
            double[] d = new double[14];

            List<double> listTempRow = new List<double>(d);

            int nIndex = 0;
            double dConvertAmount = 0;
            double dFCconvertAmount = 0;
            // nIndex selects the debit slot of the foreign-currency pair, and nIndex+1 is its
            // credit slot. A start index of 0 is moved to 2 so the foreign pair never reuses the
            // local slots 0 and 1.
            nIndex = Common.getStartIndexforFC(sdc);

            if (nIndex == 0) nIndex = 2;

            System.Data.DataTable ClosingTable = Common.ClosingUseMonthFinder(LastCloseYMD, code.CLOSE_SET_TYPE_CLOSE, dtB);

            foreach (DataRow r in dv.Table.Rows)
            {
                // Rows whose ISABLEINPUT is "0" are left untouched and keep their existing opening
                // values.
                if (string.Concat(r["ISABLEINPUT"]) == "0") continue;

                string sCode = string.Concat(r["ACC_CD"]);
                // The LIKE prefix filter makes a parent account collect every account code that
                // starts with its own code, not just its exact row.
                strWhr = string.Format("ACC_CD like '{0}%'", sCode);

                // Recent closing totals are summed from the shared Common._dtRecentCloseInfo
                // table. Local debit and credit are added unrounded, and each currency pair is
                // rounded to 2 decimals before adding.
                DataRow[] finds = Common._dtRecentCloseInfo.Select(strWhr);

                foreach (DataRow rFinds in finds)
                {
                    listTempRow[0] = listTempRow[0] + StringEx.ToDouble(rFinds["DEBIT"].ToString());
                    listTempRow[1] = listTempRow[1] + StringEx.ToDouble(rFinds["CREDIT"].ToString());
                    listTempRow[2] = listTempRow[2] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_USD"].ToString()), 2);
                    listTempRow[3] = listTempRow[3] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_USD"].ToString()), 2); 
                    listTempRow[4] = listTempRow[4] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_KRW"].ToString()), 2);
                    listTempRow[5] = listTempRow[5] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_KRW"].ToString()), 2);
                    listTempRow[6] = listTempRow[6] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_EUR"].ToString()), 2);
                    listTempRow[7] = listTempRow[7] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_EUR"].ToString()), 2);
                    listTempRow[8] = listTempRow[8] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_HKD"].ToString()), 2);
                    listTempRow[9] = listTempRow[9] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_HKD"].ToString()), 2); 
                    listTempRow[10] = listTempRow[10] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_JPY"].ToString()), 2);
                    listTempRow[11] = listTempRow[11] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_JPY"].ToString()), 2);
                    listTempRow[12] = listTempRow[12] + Math.Round(StringEx.ToDouble(rFinds["DEBIT_SGD"].ToString()), 2);
                    listTempRow[13] = listTempRow[13] + Math.Round(StringEx.ToDouble(rFinds["CREDIT_SGD"].ToString()), 2);
                }


                
                // Closing-month entries are matched when either the DEBIT or the CREDIT account
                // code starts with the row's code.
                strWhr = string.Format("DEBIT LIKE '{0}%' OR CREDIT LIKE '{0}%'", sCode);


                // A single entry can add to both sides when both its accounts share the prefix.
                // Its FC_AMOUNT is added only when its FC_TYPE contains the selected currency
                // type.
                if (ClosingTable.Rows.Count != 0)
                {
                    DataRow[] dr = ClosingTable.Select(strWhr);
                    foreach (DataRow drD in dr)
                    {
                        if (drD["DEBIT"].ToString().StartsWith(sCode))
                        {
                            listTempRow[0] = listTempRow[0] + StringEx.ToDouble(drD["AMOUNT"].ToString());

                            if (drD["FC_TYPE"].ToString().Contains(sdc.FC_TYPE))
                            {
                                listTempRow[nIndex] = listTempRow[nIndex] + Math.Round(StringEx.ToDouble(drD["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                            }
                        }

                        if (drD["CREDIT"].ToString().StartsWith(sCode))
                        {
                            listTempRow[1] = listTempRow[1] + StringEx.ToDouble(drD["AMOUNT"].ToString());

                            if (drD["FC_TYPE"].ToString().Contains(sdc.FC_TYPE))
                            {
                                listTempRow[nIndex + 1] = listTempRow[nIndex + 1] + Math.Round(StringEx.ToDouble(drD["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                            }
                        }

                    }
                }

                dConvertAmount = 0;
                double pDeb = 0;
                double pCdt = 0;
                double FC_pDeb = 0;
                double FC_pCdt = 0;
                
                
                // Debit and credit are netted into one side. For debit 500 and credit 800, preDeb
                // is 0 and preCdt is 300. Equal totals give 0 on both sides.
                if ((listTempRow[0] - listTempRow[1]) > 0)
                {
                    dConvertAmount = (listTempRow[0] - listTempRow[1]);
                    pDeb = dConvertAmount;
                    pCdt = 0;
                }
                else
                {
                    dConvertAmount = 0;
                    pDeb = 0;
                    pCdt = Math.Abs(listTempRow[0] - listTempRow[1]);
                }

                // The selected foreign pair is netted the same way into FC_preDeb and FC_preCdt.
                // The other currency slots are summed but not written.
                if ((listTempRow[nIndex] - listTempRow[nIndex + 1]) > 0)
                {
                    dFCconvertAmount = (listTempRow[nIndex] - listTempRow[nIndex + 1]);
                    FC_pDeb = dFCconvertAmount;
                    FC_pCdt = 0;
                }
                else
                {
                    dFCconvertAmount = 0;
                    FC_pDeb = 0;
                    FC_pCdt = Math.Abs(listTempRow[nIndex] - listTempRow[nIndex + 1]);
                }

                r.BeginEdit();
                r["preDeb"] = pDeb;
                r["preCdt"] = pCdt;
                r["FC_preDeb"] = FC_pDeb;
                r["FC_preCdt"] = FC_pCdt;
                r.EndEdit();
                // The accumulators are shared across rows, so all fourteen must be cleared.
                // Otherwise the next account would inherit this account's totals.
                listTempRow[0] = 0;
                listTempRow[1] = 0;
                listTempRow[2] = 0;
                listTempRow[3] = 0;
                listTempRow[4] = 0;
                listTempRow[5] = 0;
                listTempRow[6] = 0;
                listTempRow[7] = 0;
                listTempRow[8] = 0;
                listTempRow[9] = 0;
                listTempRow[10] = 0;
                listTempRow[11] = 0;
                listTempRow[12] = 0;
                listTempRow[13] = 0;
            }

            // AcceptChanges commits the written opening values, so the rows no longer carry a
            // Modified state.
            dv.Table.AcceptChanges();
             
        }

	    /// <summary>
	    /// Returns twelve sums in this order: endDeb, endCdt, FC_endDeb, FC_endCdt, Deb, Cdt,
	    /// FC_Deb, FC_Cdt, preDeb, preCdt, FC_preDeb, FC_preCdt. They are taken over the rows of tb
	    /// selected below.
	    /// </summary>
	    private double[] CalAmount131And331(System.Data.DataTable tb, System.Data.DataTable levels131_331, string AccCD, int Level)
	    {
		    double[] d = new double[12];
		    double[] val = d;
		    string code = "ACC_CD = '" + AccCD + "'";

		    // Finds AccCD's children exactly one level down. For AccCD "131" at Level 1, it finds
		    // the level-2 codes starting with "131", such as "1311" and "1312", but not "131"
		    // itself.
		    System.Data.DataRow[] findLevels = levels131_331.Select(string.Format("ACC_CD like '{0}%' AND ACC_CD <>'{1}' AND LEVEL={2}", AccCD, AccCD, Level + 1));
		    // For this company code and account, the level and self-exclusion conditions are
		    // dropped, so every code starting with AccCD, including AccCD, is used.
		    if(Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1733" && AccCD == Account_C200_Manager._s3388)
                findLevels = levels131_331.Select(string.Format("ACC_CD like '{0}%'", AccCD));
		    
            code = "ACC_CD = '" + AccCD + "'";
		    // When children exist, the filter becomes ACC_CD IN ('1311','1312'). Otherwise it
		    // stays ACC_CD = AccCD, so the account's own row is summed.
		    if (findLevels != null && findLevels.Length > 0)
		    {
			    code = "ACC_CD IN ('";
			    for (int i = 0; i < findLevels.Length; i++)
			    {
				    string s = findLevels[i]["ACC_CD"].ToString();
				    if(!string.IsNullOrEmpty(s))
				    {
					    if(i == (findLevels.Length - 1) ) code += s;
					    else code += (s + "','");
				    }

			    }

			    code += "')";
		    }
		    
		    System.Data.DataRow[] levelChildRows = tb.Select(code);
		    for(int i = 0; i<levelChildRows.Length; i++)
		    {
			    val[0] += StringEx.ToDouble(levelChildRows[i]["endDeb"].ToString());
			    val[1] += StringEx.ToDouble(levelChildRows[i]["endCdt"].ToString());
			    val[2] += StringEx.ToDouble(levelChildRows[i]["FC_endDeb"].ToString());
			    val[3] += StringEx.ToDouble(levelChildRows[i]["FC_endCdt"].ToString());
			    val[4] += StringEx.ToDouble(levelChildRows[i]["Deb"].ToString());
			    val[5] += StringEx.ToDouble(levelChildRows[i]["Cdt"].ToString());
			    val[6] += StringEx.ToDouble(levelChildRows[i]["FC_Deb"].ToString());
			    val[7] += StringEx.ToDouble(levelChildRows[i]["FC_Cdt"].ToString());
			    val[8] += StringEx.ToDouble(levelChildRows[i]["preDeb"].ToString());
			    val[9] += StringEx.ToDouble(levelChildRows[i]["preCdt"].ToString());
			    val[10] += StringEx.ToDouble(levelChildRows[i]["FC_preDeb"].ToString());
			    val[11] += StringEx.ToDouble(levelChildRows[i]["FC_preCdt"].ToString()); 
		    }	

		    return val;
	    }

	     
	    /// <summary>
	    /// Builds column names from the prefix str plus KOR, ENG or VIET, and treats a missing
	    /// column as empty. Later assignments win, so the configured language is preferred. For
	    /// ENG, the order is English, then Korean, then Vietnamese. Any other language setting
	    /// returns an empty string.
	    /// </summary>
	    private string getLanguage(DataRow row, string str)
	    {
		    string strResult = string.Empty;
		    string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
		    string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
		    string vi = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
		    {
		    case "KOR":
			    if (vi != string.Empty) strResult = vi;
			    if (eng != string.Empty) strResult = eng;
			    if (kor != string.Empty) strResult = kor;
			    break;
		    case "ENG":
			    if (vi != string.Empty) strResult = vi;
			    if (kor != string.Empty) strResult = kor;
			    if (eng != string.Empty) strResult = eng;
			    break;
		    case "VIET":
			    if (kor != string.Empty) strResult = kor;
			    if (eng != string.Empty) strResult = eng;
			    if (vi != string.Empty) strResult = vi;
			    break;
		    default:
			    break;
		    }

		    return strResult;
	    }
    }
}
