/*
 * Expands statement items in an ITEM table with one detail line per account code, comparing this
 * period against last period. setDetailStates reads the THIS_USE999 and LAST_USE999 tables from
 * the given DataSet and fetches account titles for the current decision. For each item number it
 * totals credit amounts per matching account code in each period and merges the totals into a
 * table keyed by ACC_CD. The rows are then sorted, labelled with a title in the configured
 * language and inserted right under the item's header row. GetMoney is a separate helper that sums
 * a column and its FC_ twin over a this-period and a last-period table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;
using System.Data;

namespace AccountManager
{
    public partial class Function_Statements
    {
        /// <summary>
        /// ds_states needs an ITEM table with ITEM_NM_NO, ITEM_NM_&lt;language&gt;,
        /// THISYEARMONEY(_USD) and LASTYEARMONEY(_USD) columns once any item is processed. Rows are
        /// inserted into that table in place, so the caller sees the expanded table after return.
        /// </summary>
        private void setDetailStates(DataSet ds_states)
        {
            // Default item numbers to expand; each one selects a case in the switch below.
            List<string> liITEM_TEM = new List<string> { "25", "26" };

            // Decision "48" replaces both default items with item 24 alone, so only that case
            // runs.
            if (GlobalData.Instance.data.decision.Equals("48"))
            {
                liITEM_TEM.Clear();
                liITEM_TEM.Add("24");
            }

            // Title column for the configured language, e.g. languages "ENG" gives
            // ACCTITLE_NM_ENG; it is the first choice when labelling detail rows.
            string sAccNmLang = "ACCTITLE_NM_" + Config.Instance.configData.languages;
            DataTable dtThis = null;
            // Either period table may be absent; the null checks below let the method work with
            // only one of them.
            DataTable dtTemp = ds_states.Tables["THIS_USE999"];
            DataTable dtLast = ds_states.Tables["LAST_USE999"];
            DataTable dtTitle = null;
            // Account titles are fetched for the current decision, with single quotes in the
            // decision doubled so the value stays inside the quoted filter literal. This call runs
            // even when both period tables are absent and the method returns right after.
            DataSet ds_temp = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1",
                Config.Instance.configData.languages,
                "DECISION = '" + GlobalData.Instance.data.decision.Replace("'", "''") + "'"
                );
            // dtTitle stays null when nothing comes back; label lookups then throw and fall back
            // to the bare account code.
            if (ds_temp != null && ds_temp.Tables.Count > 0) dtTitle = ds_temp.Tables[0];
            // With neither period table there is nothing to total. Past this point at least one of
            // them exists, so dtThis is non-null by the time a case reaches its Sort line.
            if (dtTemp == null && dtLast == null) return;
            // Items are handled one after another, and dtThis is built afresh for each item.
            foreach (string ITEM_NM_NO in liITEM_TEM)
            {
                // Reset so that, when dtTemp is absent, the dtLast branch clones a fresh schema
                // instead of adding to the previous item's rows.
                dtThis = null;
                switch (ITEM_NM_NO)
                {
                    #region ITEM_NM_NO = "25":
                    case "25":
                        // Matches rows whose ACC_CD starts with the prefix held in _s641 and whose
                        // CSD_ACC_CD is 911; items 26 and 24 use _s642 instead.
                        string filter1 = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ", Account_C200_Manager._s641);
                        if (dtTemp != null)
                        {
                            // Clone copies only the schema, so dtThis starts empty with the same
                            // columns as the period table.
                            dtThis = dtTemp.Clone();
                            DataTable dt = null;
                            try
                            {
                                // Filtered rows are reduced to distinct ACC_CD values. When Select
                                // matches nothing, CopyToDataTable throws, the empty catch leaves
                                // dt null, and this period contributes no rows.
                                dt = dtTemp.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Totals are taken over every dtTemp row with this ACC_CD, not
                                    // only rows matching filter1, so rows with another CSD_ACC_CD
                                    // for the same code count too. This period's CREDIT_AMOUNT and
                                    // CREDIT_FC_AMOUNT totals are kept in the DEBIT columns of
                                    // dtThis, which serve as the this-period slot and later fill
                                    // THISYEARMONEY.
                                    double dDEBIT_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    // A code whose two totals are both zero gets no row; totals 0
                                    // and 0 are skipped, while 0 and 12.5 still produce a row.
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        DataRow dr1 = dtThis.NewRow();
                                        dr1["ACC_CD"] = dr["ACC_CD"];
                                        dr1["DEBIT_AMOUNT"] = dDEBIT_AMOUNT;
                                        dr1["DEBIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                        // Last-period slots start at zero and are filled by the
                                        // dtLast pass if the code also has totals there.
                                        dr1["CREDIT_AMOUNT"] = 0;
                                        dr1["CREDIT_FC_AMOUNT"] = 0;
                                        dtThis.Rows.Add(dr1);
                                    }
                                }
                            }
                        }
                        if (dtLast != null)
                        {
                            // When dtTemp was absent, dtLast's schema is used instead, so the
                            // columns written below must exist in both tables.
                            if (dtThis == null) dtThis = dtLast.Clone();
                            DataTable dt = null;
                            try
                            {
                                dt = dtLast.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Same per-code totals as above but over dtLast; these go into
                                    // the CREDIT columns, the last-period slot.
                                    double dDEBIT_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        // Merge by account code: a code already added from this
                                        // period gets its last-period totals filled in, otherwise
                                        // a new row with zero this-period totals is added. The
                                        // code value is placed between single quotes in the filter
                                        // text.
                                        DataRow[] drs = dtThis.Select("ACC_CD = '" + dr["ACC_CD"].ToString() + "'");
                                        if (drs.Length > 0)
                                        {
                                            drs[0]["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            drs[0]["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            // Commits pending changes on dtThis, including the
                                            // rows added so far.
                                            dtThis.AcceptChanges();
                                        }
                                        else
                                        {
                                            DataRow dr1 = dtThis.NewRow();
                                            dr1["ACC_CD"] = dr["ACC_CD"];
                                            dr1["DEBIT_AMOUNT"] = 0;
                                            dr1["DEBIT_FC_AMOUNT"] = 0;
                                            dr1["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            dr1["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            dtThis.Rows.Add(dr1);
                                        }
                                    }
                                }
                            }
                        }
                        // Sorting the default view orders the detail rows by ACC_CD ascending for
                        // the loop below without reordering dtThis itself.
                        dtThis.DefaultView.Sort = "ACC_CD asc";
                        // Locates the item's header row; detail rows go right after it.
                        DataRow[] selectDr = ds_states.Tables["ITEM"].Select("ITEM_NM_NO = '25'");
                        int iIdx = 0;
                        // If no header row exists, selectDr[0] throws, the catch keeps iIdx at 0,
                        // and the Length check below then skips insertion altogether.
                        try
                        {
                            iIdx = ds_states.Tables["ITEM"].Rows.IndexOf(selectDr[0]);
                        }
                        catch { }
                        if (selectDr.Length > 0)
                        {
                            foreach (DataRowView drView in dtThis.DefaultView)
                            {
                                // Detail rows get an empty ITEM_NM_NO, so later Select calls on an
                                // item number never match them as headers.
                                DataRow dr = ds_states.Tables["ITEM"].NewRow();
                                dr["ITEM_NM_NO"] = "";
                                try
                                {
                                    // Label lookup in the configured language; any failure inside
                                    // this try, such as a null dtTitle, no title row for the code
                                    // or an unknown column, falls to the catch and leaves just the
                                    // code.
                                    string strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0][sAccNmLang].ToString();
                                    // Fallback order when the chosen-language title is empty: VIET
                                    // tries ENG then KOR, ENG tries VIET then KOR, and any other
                                    // language tries ENG then VIET.
                                    switch (Config.Instance.configData.languages)
                                    {
                                        case "VIET":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        case "ENG":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        default:
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            break;
                                    }
                                    // Label format is four spaces, a dash and a space, the title,
                                    // a dash and the code, e.g. title Cash with code 1111 gives "
                                    // - Cash-1111".
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + strACCTITLE_NM_KOR + "-" + drView["ACC_CD"].ToString();
                                }
                                catch
                                {
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + (drView["ACC_CD"]).ToString();
                                }
                                // DEBIT columns carry this-period totals and CREDIT columns carry
                                // last-period totals, as set up in the two passes above.
                                dr["THISYEARMONEY"] = drView["DEBIT_AMOUNT"];
                                dr["THISYEARMONEY_USD"] = drView["DEBIT_FC_AMOUNT"];
                                dr["LASTYEARMONEY"] = drView["CREDIT_AMOUNT"];
                                dr["LASTYEARMONEY_USD"] = drView["CREDIT_FC_AMOUNT"];
                                // Pre-increment moves each insert one position further down: with
                                // the header at index 10, three sorted codes land at 11, 12 and
                                // 13, keeping ACC_CD order under the header.
                                ds_states.Tables["ITEM"].Rows.InsertAt(dr, ++iIdx);
                            }
                        }
                        break;
                    #endregion
                    #region ITEM_NM_NO = "26":
                    case "26":
                        // Same steps as item 25 with the prefix from _s642; filter1, selectDr and
                        // iIdx are reassigned here because all switch sections share one scope.
                        filter1 = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ", Account_C200_Manager._s642);
                        if (dtTemp != null)
                        {
                            dtThis = dtTemp.Clone();
                            DataTable dt = null;
                            try
                            {
                                // No matching rows again leaves dt null through the swallowed
                                // exception, so this period adds nothing for item 26.
                                dt = dtTemp.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Totals for item 26 likewise cover every dtTemp row with the
                                    // code and are stored in the this-period DEBIT slot.
                                    double dDEBIT_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        DataRow dr1 = dtThis.NewRow();
                                        dr1["ACC_CD"] = dr["ACC_CD"];
                                        dr1["DEBIT_AMOUNT"] = dDEBIT_AMOUNT;
                                        dr1["DEBIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                        dr1["CREDIT_AMOUNT"] = 0;
                                        dr1["CREDIT_FC_AMOUNT"] = 0;
                                        dtThis.Rows.Add(dr1);
                                    }
                                }
                            }
                        }
                        if (dtLast != null)
                        {
                            if (dtThis == null) dtThis = dtLast.Clone();
                            DataTable dt = null;
                            try
                            {
                                dt = dtLast.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    double dDEBIT_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        // An existing this-period row for the code receives the
                                        // last-period totals; otherwise a row with zero
                                        // this-period totals is added.
                                        DataRow[] drs = dtThis.Select("ACC_CD = '" + dr["ACC_CD"].ToString() + "'");
                                        if (drs.Length > 0)
                                        {
                                            drs[0]["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            drs[0]["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            dtThis.AcceptChanges();
                                        }
                                        else
                                        {
                                            DataRow dr1 = dtThis.NewRow();
                                            dr1["ACC_CD"] = dr["ACC_CD"];
                                            dr1["DEBIT_AMOUNT"] = 0;
                                            dr1["DEBIT_FC_AMOUNT"] = 0;
                                            dr1["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            dr1["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            dtThis.Rows.Add(dr1);
                                        }
                                    }
                                }
                            }
                        }
                        dtThis.DefaultView.Sort = "ACC_CD asc";
                        // The header for item 26 is looked up afresh, since rows inserted for item
                        // 25 have shifted later ITEM rows down.
                        selectDr = ds_states.Tables["ITEM"].Select("ITEM_NM_NO = '26'");
                        iIdx = 0;
                        try
                        {
                            iIdx = ds_states.Tables["ITEM"].Rows.IndexOf(selectDr[0]);
                        }
                        catch { }
                        if (selectDr.Length > 0)
                        {
                            foreach (DataRowView drView in dtThis.DefaultView)
                            {
                                DataRow dr = ds_states.Tables["ITEM"].NewRow();
                                dr["ITEM_NM_NO"] = "";
                                try
                                {
                                    // Title fallback and the catch to a bare code behave as in
                                    // item 25.
                                    string strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0][sAccNmLang].ToString();
                                    switch (Config.Instance.configData.languages)
                                    {
                                        case "VIET":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        case "ENG":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        default:
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            break;
                                    }
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + strACCTITLE_NM_KOR + "-" + drView["ACC_CD"].ToString();
                                }
                                catch
                                {
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + (drView["ACC_CD"]).ToString();
                                }
                                dr["THISYEARMONEY"] = drView["DEBIT_AMOUNT"];
                                dr["THISYEARMONEY_USD"] = drView["DEBIT_FC_AMOUNT"];
                                dr["LASTYEARMONEY"] = drView["CREDIT_AMOUNT"];
                                dr["LASTYEARMONEY_USD"] = drView["CREDIT_FC_AMOUNT"];
                                // Each detail row lands directly below the previous one, keeping
                                // the sorted order under the item 26 header.
                                ds_states.Tables["ITEM"].Rows.InsertAt(dr, ++iIdx);
                            }
                        }

                        break;
                    #endregion
                    #region ITEM_NM_NO = "24":
                    // Runs only when decision is 48, since only then the list holds 24. It filters
                    // on the _s642 prefix like item 26 but inserts under the header whose
                    // ITEM_NM_NO is 24.
                    case "24":
                        filter1 = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ", Account_C200_Manager._s642);
                        if (dtTemp != null)
                        {
                            dtThis = dtTemp.Clone();
                            DataTable dt = null;
                            try
                            {
                                // An empty match leaves dt null, so only dtLast can contribute
                                // rows to item 24.
                                dt = dtTemp.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    double dDEBIT_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtTemp.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        DataRow dr1 = dtThis.NewRow();
                                        dr1["ACC_CD"] = dr["ACC_CD"];
                                        dr1["DEBIT_AMOUNT"] = dDEBIT_AMOUNT;
                                        dr1["DEBIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                        dr1["CREDIT_AMOUNT"] = 0;
                                        dr1["CREDIT_FC_AMOUNT"] = 0;
                                        dtThis.Rows.Add(dr1);
                                    }
                                }
                            }
                        }
                        if (dtLast != null)
                        {
                            if (dtThis == null) dtThis = dtLast.Clone();
                            DataTable dt = null;
                            try
                            {
                                // Same distinct-code extraction over last period; an empty match
                                // leaves the this-period rows unchanged.
                                dt = dtLast.Select(filter1).CopyToDataTable().DefaultView.ToTable(true, "ACC_CD");
                            }
                            catch
                            {
                            }
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    double dDEBIT_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_AMOUNT"]));
                                    double dDEBIT_FC_AMOUNT = dtLast.AsEnumerable()
                                        .Where(x => x["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                                        .Sum(x => Common.AsDouble(x["CREDIT_FC_AMOUNT"]));
                                    // Zero-total codes are skipped here too, so a code with zero
                                    // totals in both periods never appears under the header.
                                    if (dDEBIT_AMOUNT != 0 || dDEBIT_FC_AMOUNT != 0)
                                    {
                                        DataRow[] drs = dtThis.Select("ACC_CD = '" + dr["ACC_CD"].ToString() + "'");
                                        if (drs.Length > 0)
                                        {
                                            drs[0]["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            drs[0]["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            dtThis.AcceptChanges();
                                        }
                                        else
                                        {
                                            DataRow dr1 = dtThis.NewRow();
                                            dr1["ACC_CD"] = dr["ACC_CD"];
                                            dr1["DEBIT_AMOUNT"] = 0;
                                            dr1["DEBIT_FC_AMOUNT"] = 0;
                                            dr1["CREDIT_AMOUNT"] = dDEBIT_AMOUNT;
                                            dr1["CREDIT_FC_AMOUNT"] = dDEBIT_FC_AMOUNT;
                                            dtThis.Rows.Add(dr1);
                                        }
                                    }
                                }
                            }
                        }
                        dtThis.DefaultView.Sort = "ACC_CD asc";
                        // Header lookup for item 24; if it is absent, the Length check below skips
                        // insertion.
                        selectDr = ds_states.Tables["ITEM"].Select("ITEM_NM_NO = '24'");
                        iIdx = 0;
                        try
                        {
                            iIdx = ds_states.Tables["ITEM"].Rows.IndexOf(selectDr[0]);
                        }
                        catch { }
                        if (selectDr.Length > 0)
                        {
                            foreach (DataRowView drView in dtThis.DefaultView)
                            {
                                DataRow dr = ds_states.Tables["ITEM"].NewRow();
                                dr["ITEM_NM_NO"] = "";
                                try
                                {
                                    string strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0][sAccNmLang].ToString();
                                    switch (Config.Instance.configData.languages)
                                    {
                                        case "VIET":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        case "ENG":
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_KOR"].ToString();
                                            break;
                                        default:
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_ENG"].ToString();
                                            if (strACCTITLE_NM_KOR == "") strACCTITLE_NM_KOR = dtTitle.Select("ACC_CD = '" + drView["ACC_CD"].ToString() + "'")[0]["ACCTITLE_NM_VIET"].ToString();
                                            break;
                                    }
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + strACCTITLE_NM_KOR + "-" + drView["ACC_CD"].ToString();
                                }
                                catch
                                {
                                    dr["ITEM_NM_" + Config.Instance.configData.languages] = "    - " + (drView["ACC_CD"]).ToString();
                                }
                                dr["THISYEARMONEY"] = drView["DEBIT_AMOUNT"];
                                dr["THISYEARMONEY_USD"] = drView["DEBIT_FC_AMOUNT"];
                                dr["LASTYEARMONEY"] = drView["CREDIT_AMOUNT"];
                                dr["LASTYEARMONEY_USD"] = drView["CREDIT_FC_AMOUNT"];
                                // Rows follow the header in sorted ACC_CD order, as in the other
                                // items.
                                ds_states.Tables["ITEM"].Rows.InsertAt(dr, ++iIdx);
                            }
                        }
                            break;
                        #endregion
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Returns this-period sum, this-period FC sum, last-period sum and last-period FC sum, in
        /// that order, for column sCol and its FC_ prefixed twin; sCol DEBIT_AMOUNT sums
        /// DEBIT_AMOUNT and FC_DEBIT_AMOUNT. filter is a DataTable.Compute row filter applied to
        /// both tables.
        /// </summary>
        private double[] GetMoney(DataTable dtThis, DataTable dtLast, string sCol, string filter)
        {
            // Slots stay 0 for a table that is null or has no rows, so callers always receive four
            // values.
            double[] dReturn = new double[4];
            if (dtThis != null && dtThis.Rows.Count > 0)
            {
                // Compute evaluates the aggregate only over rows that satisfy filter, and
                // Common.AsDouble turns the result into a double.
                dReturn[0] = Common.AsDouble(dtThis.Compute("SUM(" + sCol + ")", filter));
                dReturn[1] = Common.AsDouble(dtThis.Compute("SUM(FC_" + sCol + ")", filter));
            }
            if (dtLast != null && dtLast.Rows.Count > 0)
            {
                dReturn[2] = Common.AsDouble(dtLast.Compute("SUM(" + sCol + ")", filter));
                dReturn[3] = Common.AsDouble(dtLast.Compute("SUM(FC_" + sCol + ")", filter));
            }
            return dReturn;
        }
    }
}
