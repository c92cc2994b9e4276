/*
 * Builds an empty, fixed-layout report template as a DataTable of 41 rows, each holding a
 * localized label, a two-digit code and four numeric period columns. createDataTable_Indirect
 * fixes the column schema first. It then walks indices 0 to 40, picks each row's language key and
 * code in a switch, and appends the rows in loop order, so a row's position equals its loop index.
 * The four rows listed in groupSum_Idx keep their amount and DESC cells null, while every other
 * row starts at zero. Label text is whatever the LanguageManager singleton returns at call time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using Utils;



namespace AccountManager
{
    public partial class frmCashFlow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns a new table on each call and reads no other form state; the only outside calls
        /// are the label lookups through the LanguageManager singleton.
        /// </summary>
        public DataTable createDataTable_Indirect()
        {
            // Six spaces are prefixed to the ITEM text of detail rows to indent them under their
            // heading. The spaces are part of the stored string, so code that compares or trims
            // ITEM values must allow for them.
            string tabStr = "      ";
            DataTable rstDt = new DataTable();
            rstDt.Columns.Add("ITEM");
            rstDt.Columns.Add("CODE");
            rstDt.Columns.Add("DESC");
            rstDt.Columns.Add("THISPERIOD");
            rstDt.Columns.Add("PREPERIOD");
            rstDt.Columns.Add("THISPERIOD_FC");
            rstDt.Columns.Add("PREPERIOD_FC");
        
            // Columns are added with the default string type and retyped here. This works only
            // because the table has no rows yet, since ADO.NET refuses a DataType change once a
            // column holds data, so these lines must stay ahead of the loop.
            rstDt.Columns["ITEM"].DataType = System.Type.GetType("System.String");
            rstDt.Columns["CODE"].DataType = System.Type.GetType("System.String");
            rstDt.Columns["DESC"].DataType = System.Type.GetType("System.String");
            // The four amount columns are Double; the integer zeros assigned further down are
            // converted to Double when stored in the row.
            rstDt.Columns["THISPERIOD"].DataType = System.Type.GetType("System.Double");
            rstDt.Columns["PREPERIOD"].DataType = System.Type.GetType("System.Double");
            rstDt.Columns["THISPERIOD_FC"].DataType = System.Type.GetType("System.Double");
            rstDt.Columns["PREPERIOD_FC"].DataType = System.Type.GetType("System.Double");
            DataRow dr;
            // These are loop indices, not codes; they match the rows with codes 01, 02, 21 and 31
            // in the switch below. Any change to the row order must update these positions too.
            int[] groupSum_Idx = { 1, 3, 21, 30 };
            // The inclusive bound of 40 gives 41 rows, and every index from 0 to 40 has a case.
            // The switch has no default, so a larger bound would add rows with null ITEM and CODE
            // but zero amounts.
            for (int i = 0; i <= 40; i++)
            {
                dr = rstDt.NewRow();

                // Codes are not the loop index: indices 3 to 18 carry codes 02 to 17 (code = i -
                // 1), indices 21 to 27 carry codes equal to i, and indices 30 to 35 carry 31 to 36
                // (code = i + 1). There are jumps such as 17 to 20 and 36 to 40 at the unindented
                // rows.
                switch (i)
                {
                    // Title rows (indices 0, 2, 20 and 29) use an empty CODE and no indent. They
                    // still get zero amounts because none of them is in groupSum_Idx.
                    case 0:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_01_TITLE_INDIRECT",true);
                        dr["CODE"] = "";
                        break;
                    case 1:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_01_INDIRECT",true);
                        dr["CODE"] = "01";
                        break;
                    // This heading row sits between code 01 and the indented group that starts at
                    // code 02.
                    case 2:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_01_2_TITLE_INDIRECT", true);
                        dr["CODE"] = "";
                        break;
                    case 3:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_02_INDIRECT",true);
                        dr["CODE"] = "02";
                        break;
                    case 4:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_03_INDIRECT",true);
                        dr["CODE"] = "03";
                        break;
                    case 5:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_04_INDIRECT",true);
                        dr["CODE"] = "04";
                        break;
                    case 6:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_05_INDIRECT",true);
                        dr["CODE"] = "05";
                        break;
                    case 7:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_06_INDIRECT",true);
                        dr["CODE"] = "06";
                        break;
                    case 8:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_07_INDIRECT",true);
                        dr["CODE"] = "07";
                        break;
                    // Index 9, code 08, has no indent, which breaks the run of indented rows from
                    // 3 to 18; its amounts start at zero.
                    case 9:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_08_INDIRECT",true);
                        dr["CODE"] = "08";
                        break;
                    case 10:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_09_INDIRECT",true);
                        dr["CODE"] = "09";
                        break;
                    case 11:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_10_INDIRECT",true);
                        dr["CODE"] = "10";
                        break;
                    case 12:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_11_INDIRECT",true);
                        dr["CODE"] = "11";
                        break;
                    case 13:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_12_INDIRECT",true);
                        dr["CODE"] = "12";
                        break;
                    case 14:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_13_INDIRECT",true);
                        dr["CODE"] = "13";
                        break;
                    case 15:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_14_INDIRECT",true);
                        dr["CODE"] = "14";
                        break;
                    case 16:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_15_INDIRECT",true);
                        dr["CODE"] = "15";
                        break;
                    case 17:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_16_INDIRECT",true);
                        dr["CODE"] = "16";
                        break;
                    case 18:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_17_INDIRECT",true);
                        dr["CODE"] = "17";
                        break;
                    // Index 19 takes code 20 and closes the first block; the next index opens a
                    // new title row.
                    case 19:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_20_INDIRECT", true);
                        dr["CODE"] = "20";
                        break;
                    case 20:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_02_TITLE_INDIRECT", true);
                        dr["CODE"] = "";
                        break;
                    case 21:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_21_INDIRECT",true);
                        dr["CODE"] = "21";
                        break;
                    case 22:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_22_INDIRECT",true);
                        dr["CODE"] = "22";
                        break;
                    case 23:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_23_INDIRECT",true);
                        dr["CODE"] = "23";
                        break;
                    case 24:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_24_INDIRECT",true);
                        dr["CODE"] = "24";
                        break;
                    case 25:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_25_INDIRECT",true);
                        dr["CODE"] = "25";
                        break;
                    case 26:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_26_INDIRECT",true);
                        dr["CODE"] = "26";
                        break;
                    case 27:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_27_INDIRECT",true);
                        dr["CODE"] = "27";
                        break;
                    // Index 28 carries code 30 at top level and is followed by the third title row
                    // at index 29.
                    case 28:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_30_INDIRECT", true);
                        dr["CODE"] = "30";
                        break;
                    case 29:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_03_TITLE_INDIRECT", true);
                        dr["CODE"] = "";
                        break;
                    case 30:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_31_INDIRECT",true);
                        dr["CODE"] = "31";
                        break;
                    case 31:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_32_INDIRECT",true);
                        dr["CODE"] = "32";
                        break;
                    case 32:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_33_INDIRECT",true);
                        dr["CODE"] = "33";
                        break;
                    case 33:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_34_INDIRECT",true);
                        dr["CODE"] = "34";
                        break;
                    case 34:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_35_INDIRECT",true);
                        dr["CODE"] = "35";
                        break;
                    case 35:
                        dr["ITEM"] = tabStr + BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_36_INDIRECT", true);
                        dr["CODE"] = "36";
                        break;
                    // Indices 36 to 40 are unindented rows with codes 40, 50, 60, 61 and 70, which
                    // end the template.
                    case 36:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_40_INDIRECT", true);
                        dr["CODE"] = "40";
                        break;
                    case 37:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_50_INDIRECT", true);
                        dr["CODE"] = "50";
                        break;
                    case 38:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_60_INDIRECT", true);
                        dr["CODE"] = "60";
                        break;
                    case 39:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_61_INDIRECT", true);
                        dr["CODE"] = "61";
                        break;
                    case 40:
                        dr["ITEM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CASH_FLOW_70_INDIRECT", true);
                        dr["CODE"] = "70";
                        break;

                }
                // This is a membership test on groupSum_Idx. For example, i = 21 matches and the
                // row is added bare, while i = 22 does not match and falls to the zero-filling
                // branch.
                if (Enumerable.Where(groupSum_Idx, p => p == i).Count() > 0)
                {
                    // THISPERIOD, PREPERIOD, the two _FC columns and DESC stay DBNull here, not 0.
                    // Any code that reads or sums these four rows must handle DBNull rather than
                    // cast straight to double.
                    rstDt.Rows.Add(dr);
                }
                else
                {
                    // Every other row starts with all four amounts at 0, so its cells read as
                    // numbers rather than DBNull.
                    dr["THISPERIOD"] = 0;
                    dr["PREPERIOD"] = 0;
                    dr["THISPERIOD_FC"] = 0;
                    dr["PREPERIOD_FC"] = 0;
                    // For these rows DESC is set to an empty string rather than left null.
                    dr["DESC"] = "";
                    rstDt.Rows.Add(dr);
                }
            }


            // All rows have already been added to the table's Rows collection, so the caller gets
            // a populated table with 41 rows in index order.
            return rstDt;
        }
    }
}
