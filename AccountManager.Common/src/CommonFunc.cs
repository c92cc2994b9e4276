/*
 * Supplies the accounting screens with lookup lists as DataViews, resolves department, bank and
 * customer values to codes or names, and writes chits and stock transfers to the company database.
 * Lookup properties build a new table or run a new query on every read, and many rename their
 * NAME/VALUE columns to localized captions. Writes go through the InputDataProcess and
 * InputDataProcess_changestore overloads: the header record first, then detail and description
 * lists whose procedure names come from each item's runtime type name. Each statement is also sent
 * to Net_SetLogDataInput with the user serial. On chit updates, the static pending-delete lists
 * that callers fill are drained before the new rows are written. The remaining helpers pick
 * language-specific values or column names and collect or hide grid columns for reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
  /// <summary>
  /// 공용으로 처리하는 함수 모음
  /// </summary>
  public class CommonFunc
  {
    #region 전표, 재고종류 및 이관종류 확인자
    /// <summary>
    /// Built anew on each read, so later changes to the language setting show up the next time it
    /// is read. VALUE holds the enum number as a string, so a bound editor compares strings, not
    /// ints.
    /// </summary>
    public static DataView chitType                                               // 전표종류
    {
      get
      {
        DataTable chitTypeTable = new DataTable();                  // 실질적 전표 종류
        chitTypeTable.Columns.Add("NAME");
        chitTypeTable.Columns.Add("VALUE");
        // Row order sets the display order: deposit, withdrawal and transfer first, then Service
        // and Clearing_debt.
        chitTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_01"), ((int)AM_Enums.전표종류.입금전표).ToString());
        chitTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_02"), ((int)AM_Enums.전표종류.출금전표).ToString());
        chitTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_03"), ((int)AM_Enums.전표종류.대체전표).ToString());
        string title4 = LanguageManager.Instance.getLanguage("rpt_txttitle_04");
        // The Service and Clearing_debt captions fall back to fixed English text when the language
        // lookup returns an empty string, so those two rows never show a blank caption.
        title4 = title4 == string.Empty ? "Service slip" : title4;

        chitTypeTable.Rows.Add(title4, ((int)AM_Enums.전표종류.Service).ToString());
        string title5 = LanguageManager.Instance.getLanguage("rpt_txttitle_05");
        title5 = title5 == string.Empty ? "Reciprocal Slip" : title5;        
        chitTypeTable.Rows.Add(title5, ((int)AM_Enums.전표종류.Clearing_debt).ToString());

        return new DataView(chitTypeTable);
      }
    }

    /// <summary>
    /// Same NAME/VALUE shape as chitType, with three stock-transfer kinds whose VALUE is the enum
    /// number as a string.
    /// </summary>
    public static DataView changeStockType                                       // 재고이관종류
    {
      get
      {
        DataTable changeStockTypeTable = new DataTable();
        changeStockTypeTable.Columns.Add("NAME");
        changeStockTypeTable.Columns.Add("VALUE");

        changeStockTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_06"), ((int)AM_Enums.재고이관종류.입고).ToString());
        changeStockTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_07"), ((int)AM_Enums.재고이관종류.출고).ToString());
        changeStockTypeTable.Rows.Add(LanguageManager.Instance.getLanguage("rpt_txttitle_08"), ((int)AM_Enums.재고이관종류.입출고).ToString());
        return new DataView(changeStockTypeTable);
      }
    }
    #endregion

    /// <summary>
    /// VAT 면제여부;
    /// </summary>
    public static DataView vatIsFree
    {
      // Two rows map to "No": VALUE "0" and an empty VALUE. A record whose stored flag is blank
      // therefore still finds a matching row and shows "No" instead of nothing.
      get
      {
        DataTable vatTable = new System.Data.DataTable();                  
        vatTable.Columns.Add("NAME");
        vatTable.Columns.Add("VALUE");
        vatTable.Rows.Add("No", "0");
        vatTable.Rows.Add("Yes", "1");
        vatTable.Rows.Add("No", String.Empty);        
        return new DataView(vatTable);
      }
    }

    /// <summary>
    /// 재고 관리유무;
    /// </summary>
    public static DataView hasInventory
    {
      // Same three-row layout as vatIsFree: "0" and an empty value both display as "No", and "1"
      // displays as "Yes".
      get
      {
        DataTable inventoryTable = new System.Data.DataTable();
        inventoryTable.Columns.Add("NAME");
        inventoryTable.Columns.Add("VALUE");
        inventoryTable.Rows.Add("No", "0");
        inventoryTable.Rows.Add("Yes", "1");
        inventoryTable.Rows.Add("No", String.Empty);
        return new DataView(inventoryTable);
      }
    }
    
    public static DataView 국가별언어정보
    {
      // Calls the item-select procedure with item group 1 and the configured language. It returns
      // null when the call gives no table, so callers must check for null before binding.
      get
      {
        // (0)회사정보, (1)국가정보, (2)계정정보, (3)합본계정정보, (4)저장 및 프로시저, (5)기타, (6)모바일
        DataTable table = Net_Procedur.Instance.executeTable(Net_Define.Net_Items_Select, Net_DB.Net_DB_Company, new object[] {
          1, Config.Instance.configData.languages, string.Empty
        });

        DataView view = null;
        if (null != table)
        {
          view = new DataView(table);
          // Keeps only the rows whose ITEM_TYPE equals the configured language code, such as ENG.
          // The quoted value is not escaped, which relies on language codes containing no single
          // quote.
          view.RowFilter = string.Format("ITEM_TYPE = '{0}'", Config.Instance.configData.languages);
        }
        return view;
      }
    }

    /// <summary>
    /// 부문정보
    /// </summary>
    public static DataView getManagement_Info
    {
      get
      {
        // The description column is chosen by appending the language code. With languages set to
        // ENG the query reads MG_DESC_ENG. Rows with ISDEL = '1' are left out, and rows with a
        // null ISDEL are kept.
        string sqlQueryStr = "select MG_CD as VALUE,MG_DESC_" + Config.Instance.configData.languages + " as NAME from management_info where (ISDEL IS NULL OR ISDEL != '1') ORDER BY MG_CD, MG_DESC_" + Config.Instance.configData.languages;
        DataTable table = null;

        // Either a null DataSet or one with no tables leaves table null, and the property then
        // returns null instead of an empty view.
        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          // After the rename the returned table no longer has NAME or VALUE columns. Bound editors
          // must use the localized captions returned for MG_NM and MG_CD as their display and
          // value members.
          table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("MG_NM", true);
          table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("MG_CD", true);

          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 거래처 정보
    /// </summary>
    public static DataView getCustomer
    {
      get
      {
        // Unlike the other lookups, this keeps the raw column names and returns three columns:
        // CUSTOMER_CD, CUSTOMER_USER_CD and CUSTOMER_NM.
        string sqlQueryStr = "select CUSTOMER_CD,CUSTOMER_USER_CD,CUSTOMER_NM from customer_info where (ISDEL IS NULL OR ISDEL != '1') ORDER BY CUSTOMER_CD, CUSTOMER_NM";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 은행정보 가져오기
    /// </summary>
    public static DataView getBank
    {
      get
      {
        // Deleted banks (ISDEL = '1') are left out. The aliases NAME and VALUE exist only until
        // they are renamed below.
        string sqlQueryStr = "select BANK_CD as VALUE,BANK_NM as NAME from bank_info  where (ISDEL IS NULL OR ISDEL != '1') ORDER BY BANK_CD,BANK_NM";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          // Both columns are renamed to localized captions, so consumers must look them up through
          // LanguageManager with the same keys.
          table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("BANK_NM", true);
          table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("BANK_CD", true);

          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 재고 단위정보 가져오기
    /// </summary>
    public static DataView getProductUnit
    {
      get
      {
        // Each unit comes with a constant conversion rate of 1 and conversion type '*'. A consumer
        // that applies the conversion therefore leaves quantities unchanged for every unit listed
        // here.
        string sqlQueryStr = "select UNIT_CD,UNIT_NM, 1 AS UNIT_CONVERT_RATE,'*' AS UNIT_CONVERT_TYPE from productunit_info  where (ISDEL IS NULL OR ISDEL != '1') ORDER BY UNIT_NM";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 입고품목 정보 가져오기
    /// </summary>
    public static DataView getProduct
    {
      get
      {
        // Product codes come back sorted by code, then by name, and deleted products are left out.
        string sqlQueryStr = "select PRODUCT_CD as VALUE,PRODUCT_NM as NAME from product_info  where (ISDEL IS NULL OR ISDEL != '1') ORDER BY PRODUCT_CD,PRODUCT_NM";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("PRODUCT_NM", true);
          table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 입고품목 정보 가져오기
    /// </summary>
    public static DataView getProductByAcc(String sAcc)
    {
      // Matches products whose DIVISION starts with sAcc: with sAcc "AB" the filter is DIVISION
      // LIKE 'AB%'. Single quotes in sAcc are doubled first. A null sAcc becomes an empty prefix.
      string sqlQueryStr = "select PRODUCT_CD as VALUE,PRODUCT_NM as NAME from product_info  where (ISDEL IS NULL OR ISDEL != '1') AND DIVISION LIKE '" + EscapeSql(sAcc) + "%' ORDER BY PRODUCT_CD,PRODUCT_NM";
      DataTable table = null;

      DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
      if (ds != null && ds.Tables.Count > 0)
      {
        table = ds.Tables[0];
      }

      DataView view = null;
      if (null != table)
      {
        // Same localized renaming as getProduct, so both views bind with the same captions.
        table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("PRODUCT_NM", true);
        table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

        view = new DataView(table);
      }
      return view;
    }

    /// <summary>
    /// 창고 정보 가져오기
    /// </summary>
    public static DataView getStore
    {
      get
      {
        // Unlike the other lookups, this one applies no ISDEL filter, so every store row is
        // returned.
        string sqlQueryStr = "select STORE_CD as VALUE,STORE_NM as NAME from store_info ORDER BY STORE_CD,STORE_NM";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("STORE_NM", true);
          table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("STORE_CD", true);

          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 계정정보
    /// </summary>
    public static DataView getAccList
    {
      get
      {
        // Only accounts open for input (ISABLEINPUT = 1) and whose DECISION equals the session's
        // decision value are listed. The description column follows the configured language
        // suffix, as in getManagement_Info.
        string sqlQueryStr = "select ACC_CD as VALUE,ACCTITLE_NM_" + Config.Instance.configData.languages + " as NAME from acclist_info  where (ISDEL IS NULL OR ISDEL != '1') AND ISABLEINPUT = 1 AND DECISION = '" + EscapeSql(GlobalData.Instance.data.decision) + "' ORDER BY ACC_CD";
        DataTable table = null;

        DataSet ds = Net_Procedur.Instance.execute(sqlQueryStr, Net_DB.Net_DB_Company);
        if (ds != null && ds.Tables.Count > 0)
        {
          table = ds.Tables[0];
        }

        DataView view = null;
        if (null != table)
        {
          // The rename happens after the query, so the SQL still uses the NAME/VALUE aliases while
          // consumers see localized captions.
          table.Columns["NAME"].ColumnName = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
          table.Columns["VALUE"].ColumnName = LanguageManager.Instance.getLanguage("ACC_CD", true);

          view = new DataView(table);
        }
        return view;
      }
    }

    /// <summary>
    /// 원가대상정보
    /// </summary>
    public static DataView 원가대상정보
    {
      get
      {
        // The department procedure takes the language code as its only argument.
        DataTable dataTable = Net_Procedur.Instance.executeTable(Net_Define.Net_Department_Select, Net_DB.Net_DB_Company, 
          new object[] { Config.Instance.configData.languages});
        DataView view = null;
        if (null != dataTable)
        {
          // A blank row is inserted at position 0 so the list opens with an "all" entry. Its first
          // column gets the localized ALL caption and its second column a fixed code. This relies
          // on the procedure returning at least two columns.
          DataRow row = dataTable.NewRow();
          dataTable.Rows.InsertAt(row, 0);
          row[0] = LanguageManager.Instance.getLanguage("ALL");
          row[1] = "A001";          
          view = new DataView(dataTable);
        }
        return view;
      }
    }

    /// <summary>
    /// 전표검색 용도
    /// </summary>
    public static DataView 전표검색구분
    {
      get
      {        
        // Each VALUE is a column name that the chit search filters on, and NAME is its localized
        // caption.
        DataTable table = new System.Data.DataTable();
        table.Columns.Add("NAME");
        table.Columns.Add("VALUE");
        table.Rows.Add(LanguageManager.Instance.getLanguage("CHIT_NO"), "CHIT_NO");
        table.Rows.Add(LanguageManager.Instance.getLanguage("AMOUNT"), "AMOUNT");
        table.Rows.Add(LanguageManager.Instance.getLanguage("DESCRIPTION"), "DESCRIPTION");
        table.Rows.Add(LanguageManager.Instance.getLanguage("USERNM"), "USERNM");
        return new DataView(table);
      }
    }

    /// <summary>
    /// 입력창 - 입/출금, 대체, Service, Recipro, 이관창 
    /// 전표 MAX코드를 가져오는 메서드(ETC)
    /// </summary>
    /// <param name="ChitCode"></param>
    public static int GetMAXCode(string ChitCode)
    {
      // Reads the first column of the first returned row and converts it to int. A null table, an
      // empty result or a non-numeric value makes this throw instead of returning a default.
      DataTable table = Net_Procedur.Instance.executeTable(Net_Define.Net_GetCD_info, Net_DB.Net_DB_Company, new object[] { ChitCode });
      return Convert.ToInt32(table.Rows[0].ItemArray[0].ToString());
    }

    /// <summary>
    /// 입력창 - 전표번호 생성 메서드(입/출금, 대체, Service, Recipro, 이관창)
    /// </summary>
    /// <param name="_chitType"></param>
    /// <param name="maxCD"></param>
    /// <returns></returns>
    public static string CreateChitNo(AM_Enums.전표종류 _chitType, string maxCD)
    {
      string chitMark = string.Empty;
      // Deposit chits get "IN", withdrawal chits get "OUT", and every other kind, including
      // Service and Clearing_debt, falls to "TF".
      switch (_chitType)
      {
        case AM_Enums.전표종류.입금전표: 
          chitMark = "IN"; 
          break;
        case AM_Enums.전표종류.출금전표: 
          chitMark = "OUT"; 
          break;
        default:
          chitMark = "TF";
          break;
      }

      // Example: 출금전표 with maxCD "00042" gives "OUT-00042". maxCD is used as passed, with no
      // padding.
      return chitMark + "-" + maxCD;
       
    }

    /// <summary>
    /// [ChitDetail] 전표합계금액을 가져오기 - 입/출금전표 사용
    /// </summary>
    /// <param name="_chitDataTable"></param>
    /// <returns></returns>
    public static List<double> 전표합계금액가져오기(DataTable _chitDataTable)
    {
      // Returns [receipt total, release total]. Deleted rows are skipped because reading a deleted
      // DataRow's values throws.
      double receipt_amount = 0, releasement_amount = 0, amount = 0;
      foreach (DataRow row in _chitDataTable.Rows)
      {
        if (row.RowState == DataRowState.Deleted) continue;
        amount = AM_CommonAPI.AsDouble(row["AMOUNT"]);

        // `as string` turns DBNull and non-string values into null, which count as blank. A row
        // with both DEBIT and CREDIT filled adds its amount to both totals.
        if (string.IsNullOrWhiteSpace(row["DEBIT"] as string) == false && string.IsNullOrWhiteSpace(row["CREDIT"] as string) == false)
        {
          receipt_amount += amount;
          releasement_amount += amount;
        }
        else if (string.IsNullOrWhiteSpace(row["DEBIT"] as string) == false && string.IsNullOrWhiteSpace(row["CREDIT"] as string))
          receipt_amount += amount; 
        else if (string.IsNullOrWhiteSpace(row["DEBIT"] as string) && string.IsNullOrWhiteSpace(row["CREDIT"] as string) == false)
          releasement_amount += amount;
      }
      return new List<double>() { receipt_amount, releasement_amount };
    }

    /// <summary>
    /// [ChitDetail] 컬럼 명칭을 받아 합하고 그 금액을 List<double>로 반환하여 줌
    /// </summary>
    /// <param name="_chitDataTable"></param>
    /// <param name="_columnName"></param>
    /// <returns></returns>
    public static List<double> SumDataFromColumn(DataTable _chitDataTable, List<string> _columnName)
    {
      // total is reset for each column, so each entry is that column's own sum.
      // For example, column A summing to 10 and column B to 5 gives [10, 5].
      double total = 0;
      List<double> totalList = new List<double>();
      foreach(string columnname in _columnName)
      {
        total = 0;
        foreach (DataRow row in _chitDataTable.Rows)
        {
          // Deleted rows are skipped for the same reason as in 전표합계금액가져오기. AsDouble converts each
          // cell, so the listed columns must exist in the table, or the row indexer throws.
          if (row.RowState == DataRowState.Deleted) continue;
          total += AM_CommonAPI.AsDouble(row[columnname]);
        }
        totalList.Add(total);
      }
      return totalList;
    }

    /// <summary>
    /// VAT 계정인지 확인하는 메서드
    /// </summary>
    public static bool IsVATAccount(AM_Enums.전표종류 chitType, string debit, string credit)
    {
      // IndexOf(x) == 0 means the account code starts with that prefix. debit and credit must not
      // be null, since IndexOf is called on them directly.
      if (Common.sVATMethodType == "1")
      {
        // In mode "1" the checks run in order and the first match returns true. Some of them also
        // depend on the chit kind or on the configured company code.
        if (debit.IndexOf(Account_C200_Manager._s241) == 0 && credit.IndexOf(Account_C200_Manager._s141) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s511) == 0 && credit.IndexOf(Account_C200_Manager._s131) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s3331) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s331) == 0 || credit.IndexOf(Account_C200_Manager._s133) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s133) == 0 || credit.IndexOf(Account_C200_Manager._s3331) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s13883) == 0) return true;
        if (credit.IndexOf(Account_C200_Manager._s3387) == 0) return true;
        if (debit.IndexOf(Account_C200_Manager._s642) == 0 && credit.IndexOf(Account_C200_Manager._s141) == 0 && Config.Instance.configData.companyCD == "1396") return true;
        // This prefix rule on the credit side applies only to deposit and transfer chits.
        if ((AM_Enums.전표종류.입금전표 == chitType || AM_Enums.전표종류.대체전표 == chitType) && (credit.IndexOf(Account_C200_Manager._s511) == 0 || credit.IndexOf(Account_C200_Manager._s512) == 0||credit.IndexOf(Account_C200_Manager._s711) == 0)) return true;
        // For withdrawal, transfer and Service chits, any of these credit prefixes marks the line
        // as VAT.
        if ((AM_Enums.전표종류.출금전표 == chitType || AM_Enums.전표종류.대체전표 == chitType || AM_Enums.전표종류.Service == chitType) && (credit.IndexOf(Account_C200_Manager._s111) == 0 || credit.IndexOf(Account_C200_Manager._s112) == 0 || credit.IndexOf(Account_C200_Manager._s113) == 0 || credit.IndexOf(Account_C200_Manager._s151) == 0 || credit.IndexOf(Account_C200_Manager._s311) == 0 || credit.IndexOf(Account_C200_Manager._s331) == 0 || credit.IndexOf(Account_C200_Manager._s341) == 0)) return true;
        // Transfer chits only: either one of the listed debit prefixes or one of the listed credit
        // prefixes is enough.
        if (AM_Enums.전표종류.대체전표 == chitType && (debit.IndexOf(Account_C200_Manager._s621) == 0 || debit.IndexOf(Account_C200_Manager._s623) == 0 || debit.IndexOf(Account_C200_Manager._s642) == 0 || debit.IndexOf(Account_C200_Manager._s641) == 0 || debit.IndexOf(Account_C200_Manager._s627) == 0 || credit.IndexOf(Account_C200_Manager._s335) == 0 || credit.IndexOf(Account_C200_Manager._s331) == 0)) return true;
        if ((debit.IndexOf(Account_C200_Manager._s621) == 0 || debit.IndexOf(Account_C200_Manager._s622) == 0 || debit.IndexOf(Account_C200_Manager._s623) == 0 || debit.IndexOf(Account_C200_Manager._s627) == 0 || debit.IndexOf(Account_C200_Manager._s641) == 0 || debit.IndexOf(Account_C200_Manager._s642) == 0) && credit.IndexOf(Account_C200_Manager._s3388) == 0) return true;
        if ((debit.IndexOf(Account_C200_Manager._s152) == 0 || debit.IndexOf(Account_C200_Manager._s156) == 0) && credit.IndexOf("336") == 0 && Config.Instance.configData.companyCD == "1868") return true;
        if (credit.IndexOf("1411") == 0 && debit.IndexOf("228") == 0 && Config.Instance.configData.companyCD == "2163") return true;
      }
      else
      {
        // Outside mode "1" there is a single rule: deposit or transfer chits whose credit starts
        // with either of these two prefixes.
        if ((AM_Enums.전표종류.입금전표 == chitType || AM_Enums.전표종류.대체전표 == chitType) && (credit.IndexOf(Account_C200_Manager._s511) == 0 || credit.IndexOf(Account_C200_Manager._s512) == 0)) return true;
      }
      return false;
    }

    /// <summary>
    /// 받은 값이 부문정보에 있는지 확인하는 메서드, 없으면 String.Empty 반환
    /// </summary>
    /// <param name="_value"></param>
    /// <returns>String.Empty 반환</returns>
    public static string isExistMgCodeNGetName(object _value)
    {
      string result = string.Empty;

      // Returns an empty string when no group table is available, the same result as when nothing
      // matches.
      DataTable dt = Common.GetManagementGroup();
      if (null == dt) return result;

      // SearchFormatString filters on columns CD and NM, so the group table must have both, or
      // Select throws.
      DataRow[] rows = dt.Select(SearchFormatString(_value));
      if (rows.Length > 0)
      {
        // A match whose second column is blank returns the marker text "no have Name". Callers
        // must tell this apart from an empty string, which means no match.
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[1] as string) == true)
        {
          result = "no have Name";
        }
        else
        {
          result = rows[0].ItemArray[1] as string;
        }
      }
      return result;
    }

    /// <summary>
    /// 부문코드 또는 부문명칭으로 부문코드를 검색하는 함수
    /// 한글/영어/베트남어 부문코드 또는 부문명칭으로 부문코드를 검색하는
    /// 함수 원본은 isExistMgCodeNGetName() 함수다. 그런데 원본으로는 참조해서
    /// 부문코드를 찾을 수 없다면 isExistMgCodeNGetName2()를 새로 정의해서 
    /// 사용할 수 있도록 한다.
    /// </summary>
    /// <param name="_value"></param>
    /// <returns></returns>
    public static string isExistMgCodeNGetName2(object _value)
    {
      string result = string.Empty;

      // 부문코드 데이터를 가져와서 테이블 형태로 deserialize 한다.
      string strQuery = "select MG_CD , MG_DESC_ENG, MG_DESC_VIET, MG_DESC_KOR  from management_info where (isdel is null or isdel != '1') order by MG_CD";
      // Queries the table directly instead of using Common.GetManagementGroup, so it sees the
      // three language descriptions together.
      DataTable dt = Net_Procedur.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
      if (null == dt) return result;

      // Single quotes are doubled so the value can sit inside the Select filter literal. A null
      // _value throws here.
      string textValue = _value.ToString().Replace("'", "''");
      // One value is compared against the code and all three descriptions. Entering a department
      // name in any language therefore finds the same row.
      DataRow[] rows = dt.Select("MG_CD ='" + textValue + "' OR MG_DESC_ENG='" + textValue + "' OR MG_DESC_VIET='" + textValue + "' OR MG_DESC_KOR='" + textValue + "'");
      if (rows.Length > 0)
      {
        // ItemArray indexes 1 to 3 are MG_DESC_ENG, MG_DESC_VIET and MG_DESC_KOR in the order the
        // query lists them. Only when all three are blank is the marker returned.
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[1] as string) == true 
          && StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[2] as string) == true 
          && StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[3] as string) == true)
        {
          result = "no have Name";
        }
        else
        {
          result = getMGCurrentDescription(rows[0]);
        }
      }
      return result;
    }

    #region getMGCurrentDescription 함수
    /// <summary>
    /// 현재 설정된 언어로 보여줄 부문 코드의 설명을 리턴합니다.
    /// </summary>
    /// 
    /// <param name="row">
    /// count의 값이 1 이상인 테이블의 첫번째 row. 부문 코드의 정보를 식별할 수 있는 데이터 정보가 반드시 포함되어 있어야 한다.
    /// 부문 코드의 점보를 최소한 한국어, 영어, 베트남어에 대한 데이터가 모두 포핚되어 있어야 함.
    /// 
    /// 만약 아래 정의된 key중에서 하나라도 row에 포함되어 있지 않으면 예외가 발생한다.
    /// 
    /// //  ["MG_DESC_KOR"]      
    /// //  ["MG_DESC_ENG"]      
    /// //  ["MG_DESC_VIET"]      
    /// </param>
    /// 
    /// <returns>
    /// 부문 코드의 현재 언어 상태에 대한 명칭을 리턴합니다.
    /// 
    /// </returns>
    public static string getMGCurrentDescription(DataRow row)
    {
      // A null row gives an empty string instead of throwing. A row missing any of the three
      // description columns throws.
      if (row == null)
        return string.Empty;

      string result = string.Empty;

      // DBNull.ToString() is empty, so a null database value becomes an empty string here.
      string tmpResult_kor = ((row["MG_DESC_KOR"] == null || string.IsNullOrEmpty(row["MG_DESC_KOR"].ToString()) == true) ? string.Empty : row["MG_DESC_KOR"].ToString());
      string tmpResult_eng = ((row["MG_DESC_ENG"] == null || string.IsNullOrEmpty(row["MG_DESC_ENG"].ToString()) == true) ? string.Empty : row["MG_DESC_ENG"].ToString());
      string tmpResult_vie = ((row["MG_DESC_VIET"] == null || string.IsNullOrEmpty(row["MG_DESC_VIET"].ToString()) == true) ? string.Empty : row["MG_DESC_VIET"].ToString());

      // Each case assigns in rising priority, so the last non-empty assignment wins. KOR prefers
      // kor, then eng, then vie. ENG prefers eng, then vie, then kor. VIET prefers vie, then eng,
      // then kor. Any other language code returns an empty string.
      switch (Config.Instance.configData.languages)
      {
        case "KOR":
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          break;

        case "ENG":
          // Example: languages ENG with ENG blank, VIET "x" and KOR "y" returns "x", because vie
          // is assigned after kor.
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          break;

        case "VIET":
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          break;
      }

      return result;
    }
    #endregion // getMGCurrentDescription 함수

    /// <summary>
    /// 부문 코드 또는 부문 명칭으로 부문 코드를 검색하는 함수
    /// 
    /// isExistMgCodeNGetName2 함수의 조건에 맞는 명칭을 찾을 수 없을때
    /// 부문 코드를 반환하도록 수정한 함수
    /// </summary>
    /// <param name="_value"></param>
    /// <returns></returns>
    public static string isExistMgCodeNGetCode2(object _value)
    {
      string result = string.Empty;

      // 부문코드 데이터를 가져와서 테이블 형태로 deserialize 한다.
      string strQuery = "select MG_CD , MG_DESC_ENG, MG_DESC_VIET, MG_DESC_KOR  from management_info where (isdel is null or isdel != '1') order by MG_CD";
      // Same query and filter as isExistMgCodeNGetName2. Only the returned column differs.
      DataTable dt = Net_Procedur.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
      if (null == dt) return result;

      string textValue = _value.ToString().Replace("'", "''");
      DataRow[] rows = dt.Select("MG_CD ='" + textValue + "' OR MG_DESC_ENG='" + textValue + "' OR MG_DESC_VIET='" + textValue + "' OR MG_DESC_KOR='" + textValue + "'");
      if (rows.Length > 0)
      {
        // Returns MG_CD, column 0. A blank code gives the marker "no have Code" instead of an
        // empty string.
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[0] as string) == true)
        {
          result = "no have Code";
        }
        else
        {
          result = rows[0].ItemArray[0] as string;
        }
      }
      return result;
    }

    /// <summary>
    /// 받은 값이 Bank정보에 있는지 확인하는 메서드, 없으면 String.Empty 반환
    /// </summary>
    /// <param name="_value"></param>
    /// <returns>String.Empty 반환</returns>
    public static string isExistBankCodeNGetCode(object _value)
    {
      string result = string.Empty;

      // Uses the cached bank group from Common and matches either CD or NM through
      // SearchFormatString.
      DataTable dt = Common.GetBankGroup();
      if (null == dt) return result;

      DataRow[] rows = dt.Select(SearchFormatString(_value));
      if (rows.Length > 0)
      {
        // This variant returns the second column of the first match. isExistBankCodeNGetName
        // returns the first column instead.
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[1] as string) == true)
        {
          result = "no have Code";
        }
        else
        {
          result = rows[0].ItemArray[1] as string;
        }
      }
      return result;
    }

    /// <summary>
    /// Mirror of isExistBankCodeNGetCode that reads column 0 and returns "no have Name" when that
    /// column is blank. No match, or no table, gives an empty string.
    /// </summary>
    public static string isExistBankCodeNGetName(object _value)
    {
      string result = string.Empty;

      DataTable dt = Common.GetBankGroup();
      if (null == dt) return result;

      DataRow[] rows = dt.Select(SearchFormatString(_value));
      if (rows.Length > 0)
      {
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[0] as string) == true)
        {
          result = "no have Name";
        }
        else
        {
          result = rows[0].ItemArray[0] as string;
        }
      }
      return result;
    }


    #region 거래처 그룹 코드 불러오기


    /// <summary>
    /// Same lookup as the bank version, over Common.GetCustomerGroup, returning column 1 of the
    /// first match.
    /// </summary>
    public static string isExistCustomerCodeNGetCode(object _value)
    {
      string result = string.Empty;

      DataTable dt = Common.GetCustomerGroup();
      if (null == dt) return result;

      DataRow[] rows = dt.Select(SearchFormatString(_value));
      if (rows.Length > 0)
      {
        // A blank column 1 gives the marker "no have Code", which callers must not treat as a real
        // code.
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[1] as string) == true)
        {
          result = "no have Code";
        }
        else
        {
          result = rows[0].ItemArray[1] as string;
        }
      }
      return result;
    }

    /// <summary>
    /// Customer counterpart that returns column 0, with "no have Name" when that column is blank.
    /// </summary>
    public static string isExistCustomerCodeNGetName(object _value)
    {
      string result = string.Empty;

      DataTable dt = Common.GetCustomerGroup();
      if (null == dt) return result;

      DataRow[] rows = dt.Select(SearchFormatString(_value));
      if (rows.Length > 0)
      {
        if (StringUtil.IsNullOrWhiteSpace(rows[0].ItemArray[0] as string) == true)
        {
          result = "no have Name";
        }
        else
        {
          result = rows[0].ItemArray[0] as string;
        }
      }
      return result;
    }
    #endregion
    /// <summary>
    /// Search할 문자열 만드는 메서드
    /// </summary>
    /// <param name="_searchValue"></param>
    /// <returns></returns>
    public static string SearchFormatString(object _searchValue)
    {
      // Single quotes in the value are doubled, and it is matched against both the code and the
      // name.
      return String.Format("CD = '{0}' or NM = '{0}'", EscapeSql(_searchValue));
    }

    /// <summary>
    /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프 처리
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string EscapeSql(object value)
    {
      // Null becomes an empty string, and every single quote is doubled: O'Neil becomes O''Neil.
      // The result is meant to sit between single quotes in a SQL or filter literal.
      return value == null ? string.Empty : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// 입금/출금/대체전표 DB를 입력/수정/삭제 하는 메서드
    /// </summary>
    /// <param name="_inputType"></param>
    /// <param name="chit"></param>
    /// <param name="chitDetail"></param>
    /// <param name="chitDescription"></param>
    /// <returns></returns>
    public static bool InputDataProcess(AM_Enums.입력상태 _inputType, chit_Insert chit, List<chitDetail_Insert> chitDetail, List<chitDescription_Insert> chitDescription)
    {
      // Header first, then detail rows, then descriptions. Each step runs only if the previous one
      // returned true, and the first false is returned at once.
      if (InputDataProcess(_inputType, chit) == false) return false;
      if (InputDataProcess<chitDetail_Insert>(_inputType, chitDetail) == false) return false;
      if (InputDataProcess<chitDescription_Insert>(_inputType, chitDescription) == false) return false;
      return true;
    }

    /// <summary>
    /// 입금/출금/대체전표 DB를 입력/수정/삭제 중 chit 처리하는 메서드
    /// </summary>
    /// <param name="_inputType"></param>
    /// <param name="chit"></param>
    /// <returns></returns>
    public static bool InputDataProcess(AM_Enums.입력상태 _inputType, chit_Insert chit)
    {
      try
      {
        string queryX = string.Empty;

        // Insert and update pass the same fourteen fields in the same order and differ only in
        // procedure name. Delete needs only CHIT_CD and RECENT_IP.
        if (_inputType == AM_Enums.입력상태.입력)
        {
          queryX = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Chit_Insert,
            chit.CHIT_CD, chit.CHIT_NO, chit.CHIT_YMD, chit.CHIT_TYPE, chit.ISDEL, chit.USERID, chit.ISEXCEL, chit.AMOUNT, chit.INPUT_TYPE, chit.INVENTORY_CHITDETAIL_CD,
            chit.Modify_UserID, chit.PAYER_INFO, chit.RECENT_IP, chit.NOTE);
        }
        else if (_inputType == AM_Enums.입력상태.수정)
        {
          queryX = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Chit_Update,
                      chit.CHIT_CD, chit.CHIT_NO, chit.CHIT_YMD, chit.CHIT_TYPE, chit.ISDEL, chit.USERID, chit.ISEXCEL, chit.AMOUNT, chit.INPUT_TYPE, chit.INVENTORY_CHITDETAIL_CD,
                      chit.Modify_UserID, chit.PAYER_INFO, chit.RECENT_IP, chit.NOTE);
        }
        else if (_inputType == AM_Enums.입력상태.삭제)
        {
          queryX = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Chit_Delete, chit.CHIT_CD, chit.RECENT_IP);
        }
        else
        {
          // An input state other than insert, update or delete returns false before anything is
          // logged or executed.
          return false;
        }

        // The logged copy has double quotes stripped, while queryX itself runs unchanged. The log
        // call comes first, so a statement is logged even if executing it then throws.
        string query = queryX.Replace("\"", string.Empty);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { query, StringEx.ToInt32(Common.VarUSERSN) });
        Net_Procedur.Instance.execute(queryX);
        return true;

      }
      catch (Exception e)
      {
        // The error is traced and rethrown wrapped. Callers therefore get an exception, not false,
        // when the database call fails.
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        throw new Exception(e.Message, e);
      }
    }

    /// <summary>
    /// 입금/출금/대체전표 DB를 입력/수정/삭제 중 chitDetail, chitDescription 처리하는 메서드
    /// </summary>
    /// <typeparam name="T">chitDetail_Insert, chitDetailDescription_Insert</typeparam>
    /// <param name="_inputType"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public static bool InputDataProcess<T>(AM_Enums.입력상태 _inputType, List<T> data, int addCount = 0)
    {
      try
      {
        // A null list returns false. An empty list still drains the pending deletes on update and
        // then returns true.
        if (null == data) return false;
        // chitDetial은 항상 delete insert를 통해 처리하며
        // chitDescription은 수정시에 기존 데이터를 지우고 다시 insert하는 방식으로 처리

        Type type;
        // On update, the rows queued for removal are deleted before any row of this batch is
        // written. The type of the first element decides which pending list is drained. For an
        // empty list, the list's element type decides.
        if (_inputType == AM_Enums.입력상태.수정)
        {
          // For an empty list the element type T decides. Each pending list is drained and
          // cleared, so a second update call in the same session finds nothing left to delete.
          type = data.Count > 0 ? data[0].GetType() : typeof(T);
          if(type.Name == "chitDetail_Insert")
          {
            deleteChitDetail();
          }
          else if (type.Name == "chitDescription_Insert") 
          {
            deleteChitDescription();
          }
          else if (type.Name == "chitDetailDescription_Insert")
          {
            deleteChitDetailDescription();
          }
          else 
          {
            // An unknown type is only traced. Its rows are still processed below.
            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, type.Name + " Wrong Type [InputDataProcess]");
          }
        }

        for (int i = 0; i < data.Count; i++)
        {
          T obj = data[i];
          string spName = string.Empty;
          string queryX = string.Empty;

          type = obj.GetType();
          FieldInfo[] fieldinfo = type.GetFields(BindingFlags.Public | BindingFlags.Instance);

          if (_inputType == AM_Enums.입력상태.수정)
          {
            if (type.Name.IndexOf("chit") == 0)     // 입출,대체전표 수정
            {
              // On update, the last addCount rows are new and keep the type name, so they are
              // inserted. The earlier rows switch to the _Update procedure. Example: 5 rows with
              // addCount 2 update rows 0–2 and insert rows 3 and 4.
              if (addCount > 0 && (Math.Abs(addCount) + i >= data.Count))
              {
                spName = type.Name;
              }
              else 
              {
                // The text before the first underscore names the record: chitDetail_Insert becomes
                // chitDetail_Update.
                spName = string.Format("{0}_Update", type.Name.Split('_')[0]);
              }
            }
            else
            {
              spName = type.Name;
            }
          }
          else if (_inputType == AM_Enums.입력상태.삭제)
          {
            if (type.Name.IndexOf("chit") == 0)
            {
              // chitDescription_Insert becomes chitDescription_Delete. Types whose name does not
              // start with "chit" keep their own name.
              spName = string.Format("{0}_Delete", type.Name.Split('_')[0]);   
            }
            else
            {
              spName = type.Name;
            }
          }
          else
          {
            spName = type.Name;
          }

          // Every public instance field except one named spName becomes a procedure argument, in
          // the order GetFields returns them.
          int dataCount = 0;
          foreach (FieldInfo info in fieldinfo)
          {
            if ("spName" != info.Name) dataCount += 1;
          }

          object[] queryParamArray = new object[dataCount];
          for (int j = 0; j < fieldinfo.Length; j++)
          {
            if ("spName" != fieldinfo[j].Name)
            {
              queryParamArray[j] = fieldinfo[j].GetValue(obj);
            }
          }

          // Only these procedure names are allowed. Any other name is traced and returns false,
          // after any earlier rows of the list have already been written.
          switch (spName)
          {
            case "chit_Delete":
            case "chitDetail_Insert":
            case "chitDetail_Update":
            case "chitDetail_Delete":
            case "chitDescription_Insert":
            case "chitDescription_Update":
            case "chitDescription_Delete":
            case "chitDetailDescription_Insert":
            case "chitDetailDescription_Update":
            case "chitDetailDescription_Delete":
            case "setInventory_Input":
            case "setInventory_Output":
              queryX = Net_Procedur.Instance.getSQLQueryOnceParameter(spName, queryParamArray);
              break;
            default:
              Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, "InputDataProcess<T> Wrong Procedur : " + spName);
              return false;
          }

          // The log gets a copy with every single quote removed. The executed statement keeps its
          // quotes.
          string query = queryX.Replace("'", string.Empty);
          Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { query, StringEx.ToInt32(Common.VarUSERSN) });
          Net_Procedur.Instance.execute(queryX);
        }
        return true;
      }
      catch (Exception e)
      {
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        throw new Exception(e.Message, e);
      }
    }
    /// <summary>
    /// Filled by callers with CHITDETAIL codes to remove. InputDataProcess&lt;T&gt; drains it on
    /// update of a chitDetail_Insert list.
    /// </summary>
    public static List<string> deleteChitDetailList = new List<string>();
    public static void deleteChitDetail()
    {
      foreach (string chitdetail_cd in deleteChitDetailList)
      {
        // Each code is deleted through the chit-detail delete procedure. Unlike the insert path,
        // execution happens here before the log entry.
        string deletequery = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDetail_Delete, chitdetail_cd);
        DataSet df = Net_Procedur.Instance.execute(deletequery);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { deletequery, StringEx.ToInt32(Common.VarUSERSN) });
      }
      // Cleared only after every queued delete has run, so the same codes are not deleted again on
      // the next update.
      deleteChitDetailList.Clear();
    }

    /// <summary>
    /// Pending description deletes, keyed by DESC_CD and CHIT_CD of each queued item. Drained on
    /// update of a chitDescription_Insert list.
    /// </summary>
    public static List<chitDescription_Insert> deleteChitDescriptionList = new List<chitDescription_Insert>();
    public static void deleteChitDescription()
    {
      foreach (chitDescription_Insert desc in deleteChitDescriptionList)
      {
        // Both key values have their single quotes doubled before they go into the literal.
        string deletequery = "delete from chitdescriptioninfo where DESC_CD = '" + EscapeSql(desc.DESC_CD) + "' and CHIT_CD = '" + EscapeSql(desc.CHIT_CD) + "'";
        DataSet df = Net_Procedur.Instance.execute(deletequery);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { deletequery, StringEx.ToInt32(Common.VarUSERSN) });
      }
      deleteChitDescriptionList.Clear();
    }

    /// <summary>
    /// Pending detail-description deletes, keyed by DESC_CD and CHITDETAIL_CD. Drained on update of
    /// a chitDetailDescription_Insert list.
    /// </summary>
    public static List<chitDetailDescription_Insert> deleteChitDetailDescriptionList = new List<chitDetailDescription_Insert>();
    public static void deleteChitDetailDescription()
    {
      foreach (chitDetailDescription_Insert desc in deleteChitDetailDescriptionList)
      {
        string deletequery = "delete from chitDetailDescriptionInfo where DESC_CD = '" + EscapeSql(desc.DESC_CD) + "' and CHITDETAIL_CD = '" + EscapeSql(desc.CHITDETAIL_CD) + "'";
        DataSet df = Net_Procedur.Instance.execute(deletequery);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { deletequery, StringEx.ToInt32(Common.VarUSERSN) });
      }
      deleteChitDetailDescriptionList.Clear();
    }

    /// <summary>
    /// 재고 이관 전표 DB를 입력/수정/삭제 중 ChangeStore 처리하는 메서드
    /// </summary>
    /// <param name="_inputType"></param>
    /// <param name="chit"></param>
    /// <returns></returns>
    public static bool InputDataProcess_changestore(AM_Enums.입력상태 _inputType, ChangeStore_Insert chit)
    {
      try
      {
        string queryX = string.Empty;

        if (_inputType == AM_Enums.입력상태.입력)
        {
          // Builds the call text directly. Argument {3}, CHANGE_STORE_YMD, is left unquoted, so
          // its string form must be valid SQL on its own. The other arguments are quoted with
          // their quotes doubled.
          queryX = string.Format("call ChangeStore_Insert('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}')",
            EscapeSql(chit.CHANGE_STORE_CD), EscapeSql(chit.CHANGE_STORE_NO), EscapeSql(chit.CHANGE_TYPE), EscapeSql(chit.CHANGE_STORE_YMD), EscapeSql(chit.AMOUNT), EscapeSql(chit.USERID), EscapeSql(chit.Modify_UserID), EscapeSql(chit.RECENT_IP));
        }
        else if (_inputType == AM_Enums.입력상태.수정)
        {
          queryX = string.Format("call ChangeStore_Update('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}')",
            EscapeSql(chit.CHANGE_STORE_CD), EscapeSql(chit.CHANGE_STORE_NO), EscapeSql(chit.CHANGE_TYPE), EscapeSql(chit.CHANGE_STORE_YMD), EscapeSql(chit.AMOUNT), EscapeSql(chit.USERID), EscapeSql(chit.Modify_UserID), EscapeSql(chit.RECENT_IP));
        }
        else if (_inputType == AM_Enums.입력상태.삭제)
        {
          // Delete goes through getSQLQuery with only the record code and the client IP.
          queryX = Net_Procedur.Instance.getSQLQuery("ChangeStore_Delete", chit.CHANGE_STORE_CD, chit.RECENT_IP);
        }
        else
        {
          return false;
        }

        // Same log-then-execute order as the chit header, with double quotes stripped from the
        // logged copy only.
        string query = queryX.Replace("\"", string.Empty);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { query, StringEx.ToInt32(Common.VarUSERSN) });
        Net_Procedur.Instance.execute(queryX);
        return true;

      }
      catch (Exception e)
      {
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        throw new Exception(e.Message, e);
      }
    }
    /// <summary>
    /// 재고 이관 전표 DB를 입력/수정/삭제 중 ChangeStoreDetail, ChangeStoreDescription 처리하는 메서드
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="_inputType"></param>
    /// <param name="data"></param>
    /// <param name="CHANGE_STORE_CD"></param>
    /// <returns></returns>
    public static bool InputDataProcess_changestore<T>(AM_Enums.입력상태 _inputType, List<T> data, string CHANGE_STORE_CD)
    {
      try
      {
        if (null == data) return false;
        // chitDetial은 항상 delete insert를 통해 처리하며
        // chitDescription은 수정시에 기존 데이터를 지우고 다시 insert하는 방식으로 처리

        Type type;
        string queryX = string.Empty;
        DataSet ds;
        // Update of a stock transfer removes all existing detail or description rows for
        // CHANGE_STORE_CD in one call, then reinserts every row of the list. For an empty list,
        // the list's element type decides.
        if (_inputType == AM_Enums.입력상태.수정)
        {
          // Update removes every existing detail or description row of this transfer with a single
          // delete call, then reinserts the whole list below. The pending change-store lists are
          // not used here.
          type = data.Count > 0 ? data[0].GetType() : typeof(T);
          if (type.Name == "ChangeStoreDetail_Insert")
          {
            queryX = string.Format("call ChangeStoreDetail_Delete('{0}')", EscapeSql(CHANGE_STORE_CD));
            // Here the delete runs before it is logged, the reverse of the per-row order below.
            ds = Net_Procedur.Instance.execute(queryX);
            Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { queryX, StringEx.ToInt32(Common.VarUSERSN) });
          }
          else if (type.Name == "ChangeStoreDescription_Insert")
          {
            queryX = string.Format("call ChangeStoreDescription_Delete('{0}')", EscapeSql(CHANGE_STORE_CD));
            ds = Net_Procedur.Instance.execute(queryX);
            Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { queryX, StringEx.ToInt32(Common.VarUSERSN) });
          }
          else
          {
            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, type.Name + " Wrong Type [InputDataProcess]");
          }
        }

        for (int i = 0; i < data.Count; i++)
        {
          T obj = data[i];
          string spName = string.Empty;
          queryX = string.Empty;
          int dataCount = 0;

          type = obj.GetType();
          FieldInfo[] fieldinfo = type.GetFields(BindingFlags.Public | BindingFlags.Instance);

          // The procedure name is always the type name, so update still inserts rows, which
          // matches the delete-all step above.
          spName = type.Name;
          foreach (FieldInfo info in fieldinfo)
          {
            switch (info.Name)
            {
              case "spName": break;
              // INPUT_CD is passed only for setInventory_Input and OUTPUT_CD only for
              // setInventory_Output. Otherwise those fields are left out of the argument count.
              case "INPUT_CD":
                if (spName == "setInventory_Input") dataCount++;
                break;
              case "OUTPUT_CD":
                if (spName == "setInventory_Output") dataCount++;
                break;
              default:
                dataCount++;
                break;
            }
          }

          object[] queryParamArray = new object[dataCount];
          for (int j = 0; j < fieldinfo.Length; j++)
          {
            switch (fieldinfo[j].Name)
            {
              case "spName":
                break;
              case "INPUT_CD":
                if (spName == "setInventory_Input") queryParamArray[j] = fieldinfo[j].GetValue(obj);
                break;
              case "OUTPUT_CD":
                if (spName == "setInventory_Output") queryParamArray[j] = fieldinfo[j].GetValue(obj);
                break;
              default:
                queryParamArray[j] = fieldinfo[j].GetValue(obj);
                break;
            }
          }
          // Runs one procedure call per row, with a single-quote-stripped copy logged before it
          // executes.
          queryX = Net_Procedur.Instance.getSQLQueryOnceParameter(spName, queryParamArray);
          string query = queryX.Replace("'", string.Empty);
          Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { query, StringEx.ToInt32(Common.VarUSERSN) });
          Net_Procedur.Instance.execute(queryX);
        }
        return true;
      }
      catch (Exception e)
      {
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        throw new Exception(e.Message, e);
      }
    }

    /// <summary>
    /// Pending description deletes for stock transfers. Only deleteChangeStoreDescription drains
    /// them; InputDataProcess_changestore does not.
    /// </summary>
    public static List<ChangeStoreDescription_Insert> deleteChangeStoreDescriptionList = new List<ChangeStoreDescription_Insert>();
    public static void deleteChangeStoreDescription()
    {
      foreach (ChangeStoreDescription_Insert desc in deleteChangeStoreDescriptionList)
      {
        // Deletes by DESC_CD and CHANGE_STORE_CD, each with single quotes doubled, then logs and
        // finally clears the list.
        string deletequery = "delete from change_store_descriptioninfo where DESC_CD = '" + EscapeSql(desc.DESC_CD) + "' and CHANGE_STORE_CD = '" + EscapeSql(desc.CHANGE_STORE_CD) + "'";
        DataSet df = Net_Procedur.Instance.execute(deletequery);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { deletequery, StringEx.ToInt32(Common.VarUSERSN) });
      }
      deleteChangeStoreDescriptionList.Clear();
    }

    /// <summary>
    /// Pending detail-description deletes for stock transfers, drained only by
    /// deleteChangeStoreDetailDescription.
    /// </summary>
    public static List<ChangeStoreDetailDescription_Insert> deleteChangeStoreDetailDescriptionList = new List<ChangeStoreDetailDescription_Insert>();
    public static void deleteChangeStoreDetailDescription()
    {
      foreach (ChangeStoreDetailDescription_Insert desc in deleteChangeStoreDetailDescriptionList)
      {
        // Deletes by DESC_CD and CHANGE_STORE_DETAIL_CD, each with single quotes doubled.
        string deletequery = "delete from change_store_detaildescriptioninfo where DESC_CD = '" + EscapeSql(desc.DESC_CD) + "' and CHANGE_STORE_DETAIL_CD = '" + EscapeSql(desc.CHANGE_STORE_DETAIL_CD) + "'";
        DataSet df = Net_Procedur.Instance.execute(deletequery);
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { deletequery, StringEx.ToInt32(Common.VarUSERSN) });
      }
      deleteChangeStoreDetailDescriptionList.Clear();
    }

    /// <summary>
    /// Instance method, unlike the rest of the class, so it needs a CommonFunc object.
    /// </summary>
    public bool isNumeric(string str)
    {
      System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("[^\\d]+");
      // True when the text has no non-digit character: "123" is true, while "12a", "-5" and "1.5"
      // are false because '-' and '.' are not digits. A null string throws.
      return !reg.IsMatch(str);
    }

    /// <summary>
    /// 다국어환경 설정할 컬럼을 숨기는 함수
    /// 레지스트리에서 설정된 다국어의 언어에 따른 컬럼을 숨겨준다
    /// KOR,ENG, VIET 컬럼중에 사용자가 설정한 언어에 맞는 컬럼만 보여주고,
    /// 나머지는 숨겨준다.
    ///   
    /// 출력시 사용하려는 grid에서 visible을 false로 설정하고 숨겨야할 
    /// column list를 뽑아서 ListVisibledColumns의 parameter로 사용한다.
    /// </summary>
    /// <param name="grid">필드명을 통해서 visible = false로 숨길 column</param>
    /// <param name="ListVisibledColumns">숨길 column list</param>
    public static void SetVisibleColumnsForReport(DevExpress.XtraGrid.GridControl grid, List<DevExpress.XtraGrid.Columns.GridColumn> ListVisibledColumns)
    {
      // The grid's default view must be a GridView, or the cast throws.
      GridView gridView = (GridView)grid.DefaultView;
      foreach (DevExpress.XtraGrid.Columns.GridColumn col in ListVisibledColumns)
      {
        // Columns are matched by FieldName, so a list taken from another grid still works. Names
        // with no column in this view are skipped.
        DevExpress.XtraGrid.Columns.GridColumn newCol = gridView.Columns[col.FieldName];
        if (newCol != null)
          newCol.Visible = false;
      }
    }

    /// <summary>
    /// 다국어환경 설정값에 따라 뽑아올 컬럼을 숨기는 함수
    /// 레지스트리에서 설정된 다국어의 언어에 따른 컬럼을 숨겨준다
    ///
    /// KOR, ENG, VIET 컬럼 중에 사용자가 설정한 언어에 맞는 컬럼만 보여주고 나머지는 숨겨준다.
    /// </summary>
    /// <param name="grid">GridControl</param>
    /// <param name="preCulture">GridView의 언어 설정값</param>
    /// <returns></returns>
    public static List<DevExpress.XtraGrid.Columns.GridColumn> DetectingColumnsIsVisible(DevExpress.XtraGrid.GridControl grid, string preCulture)
    {
      // The grid's default view must be a GridView, or the cast throws.
      GridView gridView = (GridView)grid.DefaultView;

      List<DevExpress.XtraGrid.Columns.GridColumn> ListVisibledColumns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
      String langSuffix = "";

      foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
      {
        if (col.Visible == false) // 차이점은 .Visible == true 여부 이다.
        {
          // A hidden column named with the current language is collected only if its counterpart
          // for preCulture exists and is also hidden. If that counterpart is missing, the column
          // is not collected.
          if (col.FieldName.IndexOf(Config.Instance.configData.languages) > -1)
          {
            langSuffix = col.FieldName.Replace(Config.Instance.configData.languages, preCulture);
            if (gridView.Columns[langSuffix] != null)
            {
              if (gridView.Columns[langSuffix].Visible == false)
              {
                ListVisibledColumns.Add(col);
              }
            }
          }
          else
            ListVisibledColumns.Add(col);
        }
        else
        {
          // datatable에는 바인딩시키지 않고 값을 다국어 처리해서 넣는 경우를 제외하고 
          // 바인딩 시킨 datatable에서 가져와서 처리하는 경우는 다국어 환경 설정도 처리한다.
          if (col.FieldName.IndexOf(preCulture) > -1)
          {
            // Visible columns are collected when their name contains preCulture. Example: current
            // ENG, preCulture KOR, NM_ENG hidden and NM_KOR visible: NM_ENG is skipped because its
            // counterpart is visible, and NM_KOR is collected.
            ListVisibledColumns.Add(col);
          }
        }
      }

      return ListVisibledColumns;
    }

    /// <summary>
    /// 다국어환경 설정값에 따라 뽑아올 컬럼을 숨기는 함수
    /// 레지스트리에서 설정된 다국어의 언어에 따른 컬럼을 숨겨준다
    ////KOR,ENG, VIET 컬럼중에 사용자가 설정한 언어에 맞는 컬럼만 보여주고,
    /// 나머지는 숨겨준다.
    /// </summary>
    /// <param name="grid"></param>
    /// <param name="culture"></param>
    /// <returns></returns>
    public static List<DevExpress.XtraGrid.Columns.GridColumn> DetectingColumnsIsVisibleWithSameLanguage(DevExpress.XtraGrid.GridControl grid, string culture)
    {
      // Same rules as DetectingColumnsIsVisible for hidden columns, but visible columns are never
      // collected.
      GridView gridView = (GridView)grid.DefaultView;

      List<DevExpress.XtraGrid.Columns.GridColumn> ListVisibledColumns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
      String langSuffix = "";

      foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
      {
        if (col.Visible == false)
        {
          if (col.FieldName.IndexOf(Config.Instance.configData.languages) > -1)
          {
            langSuffix = col.FieldName.Replace(Config.Instance.configData.languages, culture);
            if (gridView.Columns[langSuffix] != null)
            {
              if (gridView.Columns[langSuffix].Visible == false)
              {
                ListVisibledColumns.Add(col);
              }
            }
          }
          else
            ListVisibledColumns.Add(col);
        }
      }

      return ListVisibledColumns;
    }

    /// <summary>
    /// 컬럼명을 받아 언어를 지원해주는 메서드(C200에 있는 것과 다름)
    /// </summary>
    /// <param name="row"></param>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string getLanguage(DataRow row, string str)
    {
      string result = string.Empty;

      // A missing column counts as empty. With str "ACCTITLE_NM_" the columns checked are
      // ACCTITLE_NM_KOR, ACCTITLE_NM_ENG and ACCTITLE_NM_VIET.
      string tmpResult_kor = row.Table.Columns.Contains(str + AM_Enums.Language.KOR.ToString()) == true ? row[str + AM_Enums.Language.KOR.ToString()].ToString() : string.Empty; 
      string tmpResult_eng = row.Table.Columns.Contains(str + AM_Enums.Language.ENG.ToString()) == true ? row[str + AM_Enums.Language.ENG.ToString()].ToString() : string.Empty; 
      string tmpResult_vie = row.Table.Columns.Contains(str + AM_Enums.Language.VIET.ToString()) == true ? row[str + AM_Enums.Language.VIET.ToString()].ToString() : string.Empty; 

      // Later non-empty assignments win. KOR prefers kor, then eng, then vie. ENG prefers eng,
      // then kor, then vie, which differs from getMGCurrentDescription. VIET prefers vie, then
      // eng, then kor. Other codes return an empty string.
      switch (Config.Instance.configData.languages)
      {
        case "KOR":
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          break;

        case "ENG":
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          break;

        case "VIET":
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          break;
      }

      return result;
    }

    /// <summary>
    /// 컬럼명을 받아 테이블에서 언어를 지원해주는 컬럼을 체크하여 넘겨준다
    /// ex>ACCTITEL_NM_KOR, ACCTITEL_NM_ENG, ACCTITEL_NM_VIET -> KOR, ENG, VIET 중 설정된 언어에 맞게 반환
    /// </summary>
    /// <param name="table">컬럼이 있는지 체크하기 위한 테이블</param>
    /// <param name="str">컬럼 이름을 + string 함으로 처리</param>
    /// <returns></returns>
    public static string getColNameLanguage(DataTable table, string str)
    {
      string result = string.Empty;

      // Returns a column name, not a value. Only whether the column exists matters, never its
      // contents.
      string tmpResult_kor = table.Columns.Contains(str + AM_Enums.Language.KOR.ToString()) == true ? str + AM_Enums.Language.KOR.ToString() : string.Empty; 
      string tmpResult_eng = table.Columns.Contains(str + AM_Enums.Language.ENG.ToString()) == true ? str + AM_Enums.Language.ENG.ToString() : string.Empty; 
      string tmpResult_vie = table.Columns.Contains(str + AM_Enums.Language.VIET.ToString()) == true ? str + AM_Enums.Language.VIET.ToString() : string.Empty; 

      // Same priority order as getLanguage. Example: languages VIET with only NM_KOR and NM_ENG
      // present returns "NM_ENG". With none present the result is empty.
      switch (Config.Instance.configData.languages)
      {
        case "KOR":
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          break;

        case "ENG":
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          break;

        case "VIET":
          if (tmpResult_kor != string.Empty) result = tmpResult_kor;
          if (tmpResult_eng != string.Empty) result = tmpResult_eng;
          if (tmpResult_vie != string.Empty) result = tmpResult_vie;
          break;
      }

      return result;
    }

    /// <summary>
    /// 전표 Account Title 다국어 처리하는 메서드
    /// </summary>
    /// <param name="row"></param>
    /// <param name="accountTable"></param>
    /// <param name="accCD"></param>
    /// <param name="colGroupText"></param>
    /// <param name="groupByAccRoot"></param>
    public static void createGroupTextAccountCode(DataRow row, DataTable accountTable, string accCD, string colGroupText, bool groupByAccRoot = false)
    {
      // An empty code leaves the row untouched.
      if (accCD == "") return;

      if (groupByAccRoot)
        accCD = accCD.Substring(0, 3);

      string groupText = accCD + "-";
      string accName = string.Empty;

      if (accountTable != null)
      {
        // Only the first matching account is used, and its title goes through getLanguage with the
        // ACCTITLE_NM_ prefix.
        DataRow[] rows = accountTable.Select("ACC_CD = '" + accCD + "'");
        if (rows != null && rows.Length > 0)
        {
          DataRow account = rows[0];
          accName = getLanguage(account, "ACCTITLE_NM_");

          if (string.IsNullOrEmpty(accCD) == false)
          {
            groupText += accName;
          }
        }
      }

      // The group cell is always written. When no account matches or no table is passed it holds
      // only the code and dash, such as "111-".
      row[colGroupText] = groupText;
    }

    /// <summary>
    /// 예금 상품코드 그룹바 다국어 처리
    /// </summary>
    /// <param name="row"></param>
    /// <param name="productTable"></param>
    /// <param name="productCD"></param>
    /// <param name="colGroupText"></param>
    public static void createGroupTextProductCode(DataRow row, DataTable productTable, string productCD, string colGroupText)
    {
      // No empty-code guard here, so an empty productCD writes "-". The name is taken from
      // PRODUCT_NM as stored, with no language choice.
      string groupText = productCD + "-";
      string productName = string.Empty;

      if (productTable != null)
      {
        DataRow[] rows = productTable.Select("PRODUCT_CD = '" + productCD + "'");
        if (rows != null && rows.Length > 0)
        {
          DataRow product = rows[0];
          productName = product["PRODUCT_NM"].ToString();

          if (string.IsNullOrEmpty(productCD) == false)
          {
            groupText += productName;
          }
        }
      }

      // Result example: "P01-Widget" on a match, otherwise "P01-".
      row[colGroupText] = groupText;
    }

    /// <summary>
    /// 통화 코드 그룹바 다국어 처리
    /// </summary>
    /// <param name="row"></param>
    /// <param name="currencyTable"></param>
    /// <param name="currencyCD"></param>
    /// <param name="colGroupText"></param>
    public static void createGroupTextCurrencyCode(DataRow row, DataTable currencyTable, string currencyCD, string colGroupText)
    {
      string groupText = currencyCD + "-";
      string currencyName = string.Empty;

      if (currencyTable != null)
      {
        // The currency code is matched against FIELD_VALUE. The name comes from the DESC_ column
        // for the configured language, such as DESC_ENG, which must exist in the table.
        DataRow[] rows = currencyTable.Select("FIELD_VALUE = '" + currencyCD + "'");
        if (rows != null && rows.Length > 0)
        {
          DataRow product = rows[0];
          currencyName = product["DESC_" + Config.Instance.configData.languages].ToString();

          if (string.IsNullOrEmpty(currencyCD) == false)
          {
            groupText += currencyName;
          }
        }
      }

      // Written whether or not a match was found, so the cell shows at least the code and dash.
      row[colGroupText] = groupText;
    }

    /// <summary>
    /// 그리드뷰의 insert row 변경 처리 - 전표 kancode 외
    /// </summary>
    /// <param name="grdView">그리드 뷰</param>
    /// <param name="colDisplay1">계정 컬럼(1)</param>
    /// <param name="colDisplay2">계정 컬럼(2)</param>
    /// <param name="colCheck">체크할 컬럼</param>
    public static void resetSummaryInsertRowPosition(GridView grdView, string colDisplay1, string colDisplay2, string colCheck = "CHIT_CD")
    {
      // Missing columns count as hidden.
      bool visible1 = false;
      bool visible2 = false;

      if (grdView.Columns[colDisplay1] != null) visible1 = grdView.Columns[colDisplay1].Visible;
      if (grdView.Columns[colDisplay2] != null) visible2 = grdView.Columns[colDisplay2].Visible;

      // DataSource must be a DataView. Otherwise `as` gives null and reading Table throws.
      DataTable dt = (grdView.DataSource as DataView).Table;
      if (dt == null) return;

      foreach (DataRow row in dt.Rows)
      {
        // Deleted rows are skipped because their values cannot be read.
        if (row.RowState == DataRowState.Deleted) continue;

        // A row whose check column is empty or DBNull has its display cell cleared.
        // DBNull.ToString() is empty, so DBNull counts as empty.
        if (row[colCheck] != null && string.IsNullOrEmpty(row[colCheck].ToString()))
        {
          // If the first column is hidden and the second visible, the first column's cell is
          // cleared. In every other case the second column's cell is cleared, so with both visible
          // it is colDisplay2 that goes blank.
          if (visible1 == false && visible2 == true)
          {
            if (grdView.Columns[colDisplay1] != null) row[colDisplay1] = string.Empty;
          }
          else
          {
            if (grdView.Columns[colDisplay2] != null) row[colDisplay2] = string.Empty;
          }
        }
      }
    }
  }
}
