/*
 * Builds audit-report rows for the largest customers: addMultiCustomerRowAuditReport collects up
 * to five top customers by the current-period column and up to five by the prior-period column,
 * merges them by customer code, writes one row per customer, then adds an "other" row for whatever
 * part of the given totals they do not cover. getLanguage picks each customer's display name per
 * language, falling back to other names when one is empty. The ref sAuditOrder is advanced after
 * every row written, so the caller continues numbering from the returned value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using System.Data.SqlClient;
using System.Data.Common;

namespace AccountManager
{
    public partial class frmAuditReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// dEndTotal and dPreTotal are the full totals the listed customers are subtracted from;
        /// sWhere must be a valid DataTable filter because " AND ..." is appended to it.
        /// </summary>
        private void addMultiCustomerRowAuditReport(DataSet dsAuditReport, DataTable dtCustomer, string sWhere, ref string sAuditOrder,
                                              string sEndCol, string sPreCol, double dEndTotal, double dPreTotal,string sLanguageCusOther, string sTab, bool isBold = false, string isDel = "1")
        {
            Dictionary<string, Object[]> arr = new Dictionary<string, Object[]>();
            DataRow[] rows = null;

            // Rows with a zero current amount are excluded, and the highest current amounts come
            // first.
            rows = dtCustomer.Select(sWhere + " AND " + sEndCol + " <> 0 ", sEndCol + " DESC");
            // Caps the list at five; with fewer matching rows, all of them are taken.
            int iTotalRow = rows.Length > 5 ? 5 : rows.Length;
            double dTotalEnd = 0, dTotalPre = 0;
            for (int i = 0; i < iTotalRow; i++)
            {
                string sKey = string.Concat(rows[i]["CUSTOMER_CD"]);
                // Slots 0–2 hold the Korean, English and Vietnamese names, slot 3 the current
                // amount and slot 4 the prior amount, left at zero in this pass.
                object[] arrData = new object[]{  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"KOR"),
                                                  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"ENG"),
                                                  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"VIET"),
                                                  rows[i][sEndCol] , 0};
                // The same code appearing twice in the top five has its current amounts added,
                // e.g. 300 and 200 give 500.
                if (arr.ContainsKey(sKey))
                {
                    arrData[3] = Common.AsDouble(arrData[3]) + Common.AsDouble(arr[sKey].GetValue(3));
                    arr[sKey] = arrData;
                }
                else arr.Add(sKey, arrData);
            }
            // Same top-five selection, this time ranked by the prior amount, so a customer can
            // enter the list through either period.
            rows = dtCustomer.Select(sWhere + " AND " + sPreCol + " <> 0 ", sPreCol + " DESC");
            iTotalRow = rows.Length > 5 ? 5 : rows.Length;
            for (int i = 0; i < iTotalRow; i++)
            {
                string sKey = string.Concat(rows[i]["CUSTOMER_CD"]);
                object[] arrData = new object[]{  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"KOR"),
                                                  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"ENG"),
                                                  getLanguage(string.Concat(rows[i]["CUSTOMER_NM_KOR"]),string.Concat( rows[i]["CUSTOMER_NM_EN"]),string.Concat(rows[i]["CUSTOMER_NM"]),"VIET"),
                                                      rows[i][sEndCol] ,rows[i][sPreCol]     };
                // A customer new in this pass brings both its current and prior amounts from the
                // row.
                if (arr.ContainsKey(sKey))
                {
                    // Keeps the current amount already taken for this customer, so it is not counted twice.
                    arrData[3] = Common.AsDouble(arr[sKey].GetValue(3));
                    // Prior amounts for the same customer add up, starting from zero if it first
                    // came from the current-period pass.
                    arrData[4] = Common.AsDouble(arrData[4]) + Common.AsDouble(arr[sKey].GetValue(4));
                    arr[sKey] = arrData;
                }
                else arr.Add(sKey, arrData);
            }

            // Each merged customer yields one row, so at most ten customer rows are written.
            foreach (var item in arr)
            {
                dTotalEnd = dTotalEnd + Common.AsDouble(item.Value[3]);
                dTotalPre = dTotalPre + Common.AsDouble(item.Value[4]);
                addNewRowAuditReport(dsAuditReport, sAuditOrder, new string[] {
                string.Concat( item.Value[0]),string.Concat( item.Value[1]),string.Concat( item.Value[2]), Common.AsDouble(item.Value[3]).ToString("N0"), Common.AsDouble(item.Value[4]).ToString("N0")}, sTab, isBold, isDel, false);

                sAuditOrder = ConvertBase.AUDIT_ORDER_NEXT(sAuditOrder);
            }
            // The remainder becomes the "other" amount, e.g. a current total of 1000 with listed
            // customers summing to 800 leaves 200.
            dEndTotal = dEndTotal - dTotalEnd;
            dPreTotal = dPreTotal - dTotalPre;
            // The "other" row is skipped only when both remainders are exactly zero; its labels
            // come from LanguageManager indices 0–2 for the three languages.
            if (dEndTotal != 0 || dPreTotal != 0)
            {
                addNewRowAuditReport(dsAuditReport, sAuditOrder, new string[] {
                BaseSingleton<LanguageManager>.Instance.getLanguage(sLanguageCusOther,0) , BaseSingleton<LanguageManager>.Instance.getLanguage(sLanguageCusOther,1) ,BaseSingleton<LanguageManager>.Instance.getLanguage(sLanguageCusOther,2) , dEndTotal.ToString("N0"), dPreTotal.ToString("N0")}, sTab, false, "1", false);

                sAuditOrder = ConvertBase.AUDIT_ORDER_NEXT(sAuditOrder);
            }
            arr = null;
        }

        /// <summary>
        /// Returns the name for the requested language, or the first non-empty fallback: KOR tries
        /// Korean, English, Vietnamese; ENG tries English, Korean, Vietnamese; VIET tries
        /// Vietnamese, English, Korean.
        /// </summary>
        private string getLanguage(string strKor, string strEng, string strViet, string sLanguage)
        {
            string strReturn = string.Empty;
            // Any other language code, or all three names empty, returns an empty string.
            switch (sLanguage)
            {
                case "KOR":
                    if (strKor != string.Empty) strReturn = strKor;
                    else
                    {
                        if (strEng != string.Empty) strReturn = strEng;
                        else if (strViet != string.Empty) strReturn = strViet;
                    }
                    break;
                case "ENG":
                    if (strEng != string.Empty) strReturn = strEng;
                    else
                    {
                        if (strKor != string.Empty) strReturn = strKor;
                        else if (strViet != string.Empty) strReturn = strViet;
                    }
                    break;
                case "VIET":
                    if (strViet != string.Empty) strReturn = strViet;
                    else
                    {
                        if (strEng != string.Empty) strReturn = strEng;
                        else if (strKor != string.Empty) strReturn = strKor;
                    }
                    break;
            }
            return strReturn;
        }
    }
}
