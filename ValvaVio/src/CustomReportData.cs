/*
 * Reshapes report data for printing, chosen by a report menu code. SetCustomizeReportData stores
 * the incoming ReportData in the strReportData field and then calls one handler for the menu. The
 * handlers read templates from that field and write results back into it. The VAT handlers sum
 * columns of the grid's bound table and fill the _sETCInfo template. The asset, voucher and bill
 * handlers replace the tables of dsData with new header and detail tables built row by row. The
 * cash-flow handler edits grid rows in place, and the change-store handler fills the date, title
 * and customer templates. Because the handlers depend on the field, SetCustomizeReportData must
 * run before any of them. CurrencyToString supplies the amount text for vouchers and bills, and
 * global Config, LanguageManager and Common settings choose company, language and layout variants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using AccountManager;

namespace ValvaVio
{
    /// <summary>
    /// Each instance keeps only the ReportData from its latest SetCustomizeReportData call. A later
    /// call replaces it, so one instance reshapes one report at a time.
    /// </summary>
    class CustomReportData
    {
        /// <summary>
        /// Set at the start of SetCustomizeReportData. Every private handler reads its templates
        /// from this field and writes results back into it. A handler reached before that
        /// assignment would dereference null and throw NullReferenceException.
        /// </summary>
        private ReportManager.ReportData strReportData;

        /// <summary>
        /// Does nothing. strReportData stays null until SetCustomizeReportData is called.
        /// </summary>
        public CustomReportData()
        {

        }

        /// <summary>
        /// Rewrites strReportData in place for the given menu and returns it. Menus not listed come
        /// back untouched. Several handlers replace dsData's tables, so the report must bind to the
        /// new table names and columns.
        /// </summary>
        public ReportManager.ReportData SetCustomizeReportData(ReportManager.ReportData strRptData, ReportCode menuInfo)
        {
            // The field is assigned before the switch because the handlers read and write
            // strReportData, not the parameter.
            strReportData = strRptData;
            switch (menuInfo)
            {
                // The A form only needs plain column sums, so it passes the grid and leaves dsData
                // alone.
                case ReportCode.MENU_ETAX_VAT_1_A:

                    VATServiceEA(strReportData.gcReportData);
                    break;
                // The B form groups rows by the grid view's group rows, so the grid must already
                // be grouped when this runs.
                case ReportCode.MENU_ETAX_VAT_1_B:

                    VATServiceEB(strReportData.gcReportData);
                    break;
                case ReportCode.MENU_KOREAN_VAT_1_A:
                case ReportCode.MENU_KOREAN_VAT_1_B:
                    // _oETCData[4] must hold a DateTime, or the cast throws InvalidCastException.
                    // _oETCData[0] must hold the string type used by VATServiceNO119.
                    DateTime time = (DateTime)strReportData._oETCData[4];
                    // The NO119 totals apply only from the 2015 year on and only when the VAT
                    // method type is "1". Every other case uses the plain sums.
                    if (time.Year >= 2015 && Common.sVATMethodType == "1")
                    {
                        string type = (string)strReportData._oETCData[0];
                        VATServiceNO119(strReportData.gcReportData, type);
                    }
                    else
                    {
                        // Before the 2015 year, or under any other VAT method type, rows are
                        // summed without the INFO_TYPE exclusion applied by VATServiceNO119.
                        VATService(strReportData.gcReportData);
                    }
                    break;
                // Both delivery codes produce the tables InventoryInfo and InventoryDetail in
                // place of the incoming tables.
                case ReportCode.ASSET_DILIVERY_ADD:
                case ReportCode.SXXDT_PHIEU_XUAT_DIEU_CHUYEN_NOI_BO:
                    AssetDeliveryNote(strReportData.dsData);
                    break;
                // The receive handler builds the same two tables as the delivery handler, with
                // extra VAT and cost fields.
                case ReportCode.ASSET_RECEIVING_ADD:
                case ReportCode.SXXNT_PHIEU_NHAP_DIEU_CHUYEN_NOI_BO:
                    AssetReceiveNote(strReportData.dsData);
                    break;
                // The cash-flow report is changed through the grid's bound rows, and dsData is
                // left as it was.
                case ReportCode.L5008_BAO_CAO_DONG_TIEN:
                    CashFlowRowAdjust(strReportData.gcReportData);
                    break;
                // All six voucher codes go through one builder, which replaces dsData with a
                // VoucherInfo table and a VoucherDetail table.
                case ReportCode.MENU_CHUNGTU_PHIEU_THU:
                case ReportCode.MENU_CHUNGTU_PHIEU_CHI:
                case ReportCode.MENU_CHUNGTU_PHIEU_CHUYEN_KHOAN:
                case ReportCode.JournalVoucher:
                case ReportCode.CashReceipt:
                case ReportCode.CashPayment:
                    ChitInfoSummary(strRptData.dsData);
                    break;
                // This menu needs no reshaping and passes through unchanged.
                case ReportCode.MENU_CHUNGTU_THONG_KE_CHI_TIET:
                    break;
                // Invoice codes flatten the bill list and bill details into one Bill_Info_A5
                // table.
                case ReportCode.L2014_INVOICE_TEMPLATE:
                case ReportCode.BillApprInfo:
                    BillInfoSummary(strRptData.dsData);
                    break;
                // The change-store report keeps its tables and has only its date, title and
                // customer templates filled.
                case ReportCode.SXXTH_PHIEU_CHUYEN_KHO:
                case ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore:
                    // strReportData is passed by ref, so strRptData inside
                    // InventoryChangeStoreSummary is the same storage as this field.
                    InventoryChangeStoreSummary(strRptData.dsData, ref strReportData);
                    break;
            }
            // The field is returned after the handler has updated it, so callers get the same data
            // whether or not a case matched.
            return strReportData;
        }
        #region Baocao ETAX VAT

        /// <summary>
        /// Fills {0} with the sum of VAT_SERVICE and NONE_VAT, and {1} with VAT_PAYABLE, in the ETC
        /// template.
        /// </summary>
        private void VATServiceEA(DevExpress.XtraGrid.GridControl gcControl)
        {
            double VAT_SERVICE = 0;
            double NONE_VAT = 0;
            double VAT_PAYABLE = 0;

            // DataSource must be a DataView, or the cast throws InvalidCastException. Table is the
            // view's underlying table, so the loop covers all of its rows, including any the view
            // filters out.
            DataTable table = ((DataView)gcControl.DataSource).Table;

            foreach (DataRow row in table.Rows)
            {
                NONE_VAT += StringEx.ToDouble(row["NONE_VAT"].ToString());
                VAT_SERVICE += StringEx.ToDouble(row["VAT_SERVICE"].ToString());
                VAT_PAYABLE += StringEx.ToDouble(row["VAT_PAYABLE"].ToString());
            }
            // The filled text overwrites the template in _sETCInfo. For example, sums of 1000000
            // and 250000 with a VAT_PAYABLE of 125000 give "1,250,000" and "125,000" under a
            // culture that groups digits with commas.
            strReportData._sETCInfo = String.Format(strReportData._sETCInfo, (VAT_SERVICE + NONE_VAT).ToString("N0"), VAT_PAYABLE.ToString("N0"));
        }

        private void VATServiceEB(DevExpress.XtraGrid.GridControl gcControl)
        {
            DataTable table = ((DataView)gcControl.DataSource).Table;

            List<DataRow> lstA = new List<DataRow>();
            List<DataRow> lstB = new List<DataRow>();
            List<DataRow> lstC = new List<DataRow>();
            List<DataRow> lstD = new List<DataRow>();
            List<DataRow> lstE = new List<DataRow>();

            // MainView must be a GridView, or the cast throws InvalidCastException. Its group rows
            // supply the labels used to sort rows into groups A to E.
            GridView gv = (GridView)gcControl.MainView;

            // Group row handles -1 to -5 are the first five group rows of the grid view. Their
            // display text, minus its first two characters and surrounding spaces, is matched
            // against CHIT_ITEM.
            string a = gv.GetGroupRowDisplayText(-1);
            // Group text shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException. Text of exactly two characters becomes empty. For
            // example, "1 Goods " ends as "Goods".
            a = a.Substring(2, a.Length - 2).Trim();
            string b = gv.GetGroupRowDisplayText(-2);
            b = b.Substring(2, b.Length - 2).Trim();
            string c = gv.GetGroupRowDisplayText(-3);
            c = c.Substring(2, c.Length - 2).Trim();
            string d = gv.GetGroupRowDisplayText(-4);
            d = d.Substring(2, d.Length - 2).Trim();
            string e = gv.GetGroupRowDisplayText(-5);
            e = e.Substring(2, e.Length - 2).Trim();

            string CHIT_ITEM = string.Empty;

            List<DataRow> ListTable = new List<DataRow>();

            // The type text picks which party fields checkRowEmpty tests. A null entry at index 0
            // throws NullReferenceException here.
            string type = strReportData._oETCData[0].ToString();
            //Check row is empty=> not caculate sum not in ETAX
            DataTable dt = ((DataView)gv.DataSource).Table;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // CHIT_ITEM is trimmed so it can equal the trimmed group texts. The comparison
                // with == is ordinal and case-sensitive.
                CHIT_ITEM = row["CHIT_ITEM"].ToString().Trim();
                // Rows that checkRowEmpty reports as blank are left out of every group and every
                // total.
                if (!checkRowEmpty(row, type))
                {
                    // Rows matching none of the first four group texts all fall into group E. That
                    // includes rows whose CHIT_ITEM matches the fifth text or no group at all.
                    if (CHIT_ITEM == a)
                        lstA.Add(row);
                    else if (CHIT_ITEM == b)
                        lstB.Add(row);
                    else if (CHIT_ITEM == c)
                        lstC.Add(row);
                    else if (CHIT_ITEM == d)
                        lstD.Add(row);
                    else
                        lstE.Add(row);
                }
            }

            double sum_bc = 0;
            double sum_a = 0;
            // Loop 1 adds group A to sum_a, and loops 2 to 5 add groups B to E to sum_bc. For
            // example, A rows of 100 and 200, a B row of 50 and an E row of 30 give sum_a 300,
            // sum_bc 80 and a grand total of 380.
            for (int loop = 1; loop < 6; loop++)
            {
                if (loop == 1)
                {
                    ListTable = lstA;
                }
                else if (loop == 2)
                {
                    ListTable = lstB;
                }
                else if (loop == 3)
                {
                    ListTable = lstC;
                }
                else if (loop == 4)
                {
                    ListTable = lstD;
                }
                else
                {
                    ListTable = lstE;
                }
                // sum and sumA add the same column. Only group A feeds sum_a, and groups B to E
                // feed sum_bc.
                double sum = 0;
                double sumA = 0;
                for (int i = 0; i < ListTable.Count; i++)
                {
                    DataRow row = ListTable[i];
                    sum += StringEx.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                    sumA += StringEx.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                }
                if (loop > 1 && loop < 6)
                {
                    sum_bc += sum;
                }
                if (loop == 1) sum_a += sumA;

            }

            // The template receives {0} as the grand total, {1} as the group A total and {2} as
            // the total of the other groups. All three are formatted with "N0", so decimals are
            // rounded away in the printed text.
            strReportData._sETCInfo = String.Format(strReportData._sETCInfo, (sum_bc + sum_a).ToString("N0"), sum_a.ToString("N0"), sum_bc.ToString("N0"));
        }

        /// <summary>
        /// A row counts as empty only when the common invoice fields and the party fields are all
        /// blank. For "SELL" the party fields are the buyer's, for any other type they are the
        /// seller's plus DUTY_RATE.
        /// </summary>
        private bool checkRowEmpty(DataRow row, string type)
        {
            // Both flags start false, so a row is reported empty only when both blocks of fields
            // test blank.
            bool invoiceFieldsEmpty = false;
            bool partyFieldsEmpty = false;

            // DBNull.ToString gives "", so DBNull and empty cells both count as blank. A cell
            // holding only spaces is not blank under IsNullOrEmpty.
            if (string.IsNullOrEmpty(row["INVOICE_NM"].ToString()) &&
                string.IsNullOrEmpty(row["SERIAL_NO"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NO"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_YMD"].ToString()) &&
                string.IsNullOrEmpty(row["DESCRIPTION"].ToString()) &&
                string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NUM"].ToString()) &&
                string.IsNullOrEmpty(row["ETC"].ToString()))
            {
                invoiceFieldsEmpty = true;
            }
            // "SELL" is compared case-sensitively. Any other text, including an empty type,
            // selects the seller fields.
            if (type == "SELL")
            {
                if (string.IsNullOrEmpty(row["BUYER_NM"].ToString()) && string.IsNullOrEmpty(row["BUY_DUTYNO"].ToString()))
                {
                    partyFieldsEmpty = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(row["SALE_NM"].ToString()) && string.IsNullOrEmpty(row["SALE_DUTYNO"].ToString()) && string.IsNullOrEmpty(row["DUTY_RATE"].ToString()))
                {
                    partyFieldsEmpty = true;
                }
            }
            // A row with even one filled field in either block is kept. For example, a row that
            // has only an AMOUNT_VAT_EXCLUDED value is not empty.
            if (invoiceFieldsEmpty && partyFieldsEmpty)
            {
                return true;
            }
            return false;
        }

        private void VATService(DevExpress.XtraGrid.GridControl gcControl)
        {
            double AMOUNT_VAT_EXCLUDED = 0;
            double VAT_NUM = 0;

            DataTable table = ((DataView)gcControl.DataSource).Table;

            foreach (DataRow row in table.Rows)
            {
                if (row["AMOUNT_VAT_EXCLUDED"].ToString() != "")
                {
                    AMOUNT_VAT_EXCLUDED += Convert.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                }
                if (row["VAT_NUM"].ToString() != "")
                {
                    VAT_NUM += Convert.ToDouble(row["VAT_NUM"].ToString());
                }
            }
            // {0} receives the amount before VAT and {1} receives the VAT amount, both rounded to
            // whole units by "N0".
            strReportData._sETCInfo = String.Format(strReportData._sETCInfo, AMOUNT_VAT_EXCLUDED.ToString("N0"), VAT_NUM.ToString("N0"));
        }

        /// <summary>
        /// For "SELL", rows with INFO_TYPE "0" are excluded. For any other type, rows with
        /// INFO_TYPE "3" are excluded. Rows with a blank AMOUNT_VAT_EXCLUDED are skipped, and so is
        /// their VAT_NUM.
        /// </summary>
        private void VATServiceNO119(DevExpress.XtraGrid.GridControl gcControl, string type)
        {
            // thong tu 119
            double AMOUNT_VAT_EXCLUDED = 0;
            double VAT_NUM = 0;

            DataTable table = ((DataView)gcControl.DataSource).Table;

            // Each row is tested against the type's excluded INFO_TYPE before its amounts are
            // added. INFO_TYPE is compared as text, so "0" and "3" must match exactly.
            foreach (DataRow row in table.Rows)
            {
                if (type == "SELL")
                {
                    if (!string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) && row["INFO_TYPE"].ToString() != "0")
                    {
                        // This repeats the blank check from the outer condition, so the amount is
                        // always present inside this branch.
                        if (row["AMOUNT_VAT_EXCLUDED"].ToString() != "")
                        {
                            AMOUNT_VAT_EXCLUDED += Convert.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                        }
                        if (row["VAT_NUM"].ToString() != "")
                        {
                            VAT_NUM += Convert.ToDouble(row["VAT_NUM"].ToString());
                        }
                    }
                }
                else
                {
                    // The else branch differs from the SELL branch only in the excluded INFO_TYPE
                    // value. The summing steps are the same.
                    if (!string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) && row["INFO_TYPE"].ToString() != "3")
                    {
                        if (row["AMOUNT_VAT_EXCLUDED"].ToString() != "")
                        {
                            AMOUNT_VAT_EXCLUDED += Convert.ToDouble(row["AMOUNT_VAT_EXCLUDED"].ToString());
                        }
                        if (row["VAT_NUM"].ToString() != "")
                        {
                            VAT_NUM += Convert.ToDouble(row["VAT_NUM"].ToString());
                        }
                    }
                }
            }
            // The template gets the same two values as VATService. Only the rows that feed the
            // sums differ.
            strReportData._sETCInfo = String.Format(strReportData._sETCInfo, AMOUNT_VAT_EXCLUDED.ToString("N0"), VAT_NUM.ToString("N0"));
        }

        #endregion

        #region 자산 관리

        /// <summary>
        /// Delivery Note
        /// </summary>
        /// <param name="dsData"></param>
        private void AssetDeliveryNote(DataSet dsData)
        {
            // The data set must hold at least two tables. Tables[0] holds one row per note with
            // val-prefixed columns. Tables[1] holds detail rows keyed by CHITDETAIL_CD and
            // carrying CHIT_YMD, CD, PRODUCT_NM and the other copied fields.
            DataTable DsSampleA = dsData.Tables[0];
            DataTable DsSampleB = dsData.Tables[1];

            //Change table structure
            DataTable DsSampleA1 = new DataTable("InventoryInfo");
            // Columns.Add with only a name creates string columns, so every header value is stored
            // as text, including TOTAL and GLOBAL_AMOUNT.
            DsSampleA1.Columns.Add("CHITDETAIL_CD");
            DsSampleA1.Columns.Add("CREDIT");
            DsSampleA1.Columns.Add("DEBIT");
            DsSampleA1.Columns.Add("CUSTOM_INFO");
            DsSampleA1.Columns.Add("DATE");
            DsSampleA1.Columns.Add("CHIT_NO");
            DsSampleA1.Columns.Add("TOTAL");
            DsSampleA1.Columns.Add("GLOBAL_AMOUNT");
            DsSampleA1.Columns.Add("ETC_INFO");

            DataTable DsSampleB1 = new DataTable("InventoryDetail");
            // Clone replaces the table created on the line above, so this table carries the schema
            // and name of Tables[1] plus the header columns added below.
            DsSampleB1 = DsSampleB.Clone();
            DsSampleB1.Columns.Add("CREDIT");
            DsSampleB1.Columns.Add("DEBIT");
            DsSampleB1.Columns.Add("CUSTOM_INFO");
            DsSampleB1.Columns.Add("DATE");
            DsSampleB1.Columns.Add("CHIT_NO");
            DsSampleB1.Columns.Add("SORT_GROUP");
            DsSampleB1.Columns.Add("ETC_INFO");

            // One header row is written per source header, and then its matching detail rows
            // follow. The output order is therefore grouped by header.
            foreach (DataRow row in DsSampleA.Rows)
            {
                DataRow dr = DsSampleA1.NewRow();
                dr["CHITDETAIL_CD"] = row["valChitDetailCD"].ToString();
                dr["CREDIT"] = row["valCredit"].ToString();
                dr["DEBIT"] = row["valDebit"].ToString();
                // _sCustomInfo is a template with placeholders {0} to {4}: client, delivery
                // address, description, stock name and warehouse address.
                dr["CUSTOM_INFO"] = string.Format(strReportData._sCustomInfo, row["valClient"], row["valDeliveryAddress"], row["valDescription"], row["valStockName"], row["valWareHouseAddress"]);
                dr["DATE"] = row["valDate"].ToString();
                // _sDateInfo is used as a template whose {0} takes the voucher number.
                dr["CHIT_NO"] = string.Format(strReportData._sDateInfo, row["valChitNo"].ToString());
                dr["ETC_INFO"] = row["valGlobalAmountCur"].ToString();
                dr["TOTAL"] = row["valTotal"];
                dr["GLOBAL_AMOUNT"] = row["valGlobalAmount"];
                DsSampleA1.Rows.Add(dr);

                // Detail rows are matched by CHITDETAIL_CD text. A header code containing an
                // apostrophe would break this filter expression.
                DataRow[] drow = DsSampleB.Select("CHITDETAIL_CD = '" + row["valChitDetailCD"] + "'");
                foreach (DataRow rowSub in drow)
                {
                    // NewRow on the cloned table carries the original detail columns plus the
                    // header columns added above.
                    DataRow dr1 = DsSampleB1.NewRow();

                    // SORT_GROUP is CHIT_YMD followed by CHITDETAIL_CD, so details sort as strings
                    // by date first and then by code.
                    dr1["SORT_GROUP"] = rowSub["CHIT_YMD"].ToString() + rowSub["CHITDETAIL_CD"].ToString();
                    // Each detail row repeats the header fields so the report can print them from
                    // the detail table alone.
                    dr1["CREDIT"] = row["valCredit"].ToString();
                    dr1["DEBIT"] = row["valDebit"].ToString();
                    dr1["CUSTOM_INFO"] = string.Format(strReportData._sCustomInfo, row["valClient"], row["valDeliveryAddress"], row["valDescription"], row["valStockName"], row["valWareHouseAddress"]);
                    dr1["DATE"] = row["valDate"].ToString();
                    dr1["CHIT_NO"] = string.Format(strReportData._sDateInfo, row["valChitNo"].ToString());
                    dr1["ETC_INFO"] = row["valGlobalAmountCur"].ToString(); ;
                    // The detail fields are copied as objects, so the clone's original column
                    // types are kept for them.
                    dr1["CHITDETAIL_CD"] = rowSub["CHITDETAIL_CD"];
                    dr1["CD"] = rowSub["CD"];
                    dr1["PRODUCT_NM"] = rowSub["PRODUCT_NM"];
                    dr1["UNIT_NM"] = rowSub["UNIT_NM"];
                    dr1["PRODUCT_CD"] = rowSub["PRODUCT_CD"];
                    dr1["UNIT_NM"] = rowSub["UNIT_NM"];
                    dr1["QUANTITY"] = rowSub["QUANTITY"];
                    dr1["UNIT_PRICE_MAIN"] = rowSub["UNIT_PRICE_MAIN"];
                    dr1["AMOUNT_TOTAL"] = rowSub["AMOUNT_TOTAL"];

                    DsSampleB1.Rows.Add(dr1);
                }
            }

            // The source tables are removed, leaving exactly two tables: the header first and the
            // details second.
            strReportData.dsData.Tables.Clear();
            strReportData.dsData.Tables.Add(DsSampleA1);
            strReportData.dsData.Tables.Add(DsSampleB1);
        }

        /// <summary>
        /// Receive note
        /// </summary>
        /// <param name="dsData"></param>
        private void AssetReceiveNote(DataSet dsData)
        {
            // Unlike the delivery note, this builds its customer block from language resources and
            // copies import, VAT, share and cost fields from each detail row.
            DataTable DsSampleA = dsData.Tables[0];
            DataTable DsSampleB = dsData.Tables[1];

            //Change table structure
            DataTable DsSampleA1 = new DataTable("InventoryInfo");
            DsSampleA1.Columns.Add("CHITDETAIL_CD");
            DsSampleA1.Columns.Add("CREDIT");
            DsSampleA1.Columns.Add("DEBIT");
            DsSampleA1.Columns.Add("CUSTOM_INFO");
            DsSampleA1.Columns.Add("DATE");
            DsSampleA1.Columns.Add("CHIT_NO");
            DsSampleA1.Columns.Add("TOTAL");
            DsSampleA1.Columns.Add("GLOBAL_AMOUNT");
            DsSampleA1.Columns.Add("ETC_INFO");

            DataTable DsSampleB1 = new DataTable("InventoryDetail");
            // The clone keeps the detail table's own name and schema, as in AssetDeliveryNote.
            DsSampleB1 = DsSampleB.Clone();
            DsSampleB1.Columns.Add("SORT_GROUP");
            DsSampleB1.Columns.Add("CREDIT");
            DsSampleB1.Columns.Add("DEBIT");
            DsSampleB1.Columns.Add("CUSTOM_INFO");
            DsSampleB1.Columns.Add("DATE");
            DsSampleB1.Columns.Add("CHIT_NO");
            DsSampleB1.Columns.Add("ETC_INFO");
            DsSampleB1.Columns.Add("ETC_INFO_TWO");

            // The language lookups and the template are rebuilt for every header row. Each header
            // gets its own VAT values in the same layout.
            foreach (DataRow row in DsSampleA.Rows)
            {
                DataRow dr = DsSampleA1.NewRow();
                dr["CHITDETAIL_CD"] = row["valChitDetailCD"].ToString();
                dr["CREDIT"] = row["valCredit"].ToString();
                dr["DEBIT"] = row["valDebit"].ToString();
                // The customer block is built from language resources. Its placeholders {0} to {5}
                // are client, VAT invoice number, VAT date, issuer, stock name and warehouse
                // address.
                string strCustomInfo = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtclient_03", true) + ": {0}";
                strCustomInfo += "\r\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("TRedInvoiceNo", true) + " : {1}\t";
                strCustomInfo += BaseSingleton<LanguageManager>.Instance.getLanguage("DATE", true) + " : {2}\t";
                strCustomInfo += BaseSingleton<LanguageManager>.Instance.getLanguage("OF", true) + " : {3}";
                strCustomInfo += "\r\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblstockname", true) + " : {4} \t\t" + BaseSingleton<LanguageManager>.Instance.getLanguage("TWareHouseAddress", true) + " : {5} ";
                // Only company code "2062", and only on this menu, adds a reason line taken from
                // ValDescription.
                if (BaseSingleton<Config>.Instance.configData.companyCD == "2062")
                {
                    if (strReportData.menuInfo == ReportCode.ASSET_RECEIVING_ADD)
                    {
                        strCustomInfo = strCustomInfo + "\r\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblReason", true) + " : " + row["ValDescription"];
                    }
                }

                string VAT_CHIT_NO = "";
                string VAT_YMD = "";
                string VAT_COMPANY_ISSUE = "";
                // The VAT columns are optional in the header table. When one is missing, its
                // placeholder prints empty.
                if (DsSampleA.Columns.Contains("VAT_CHIT_NO")) VAT_CHIT_NO = (row["VAT_CHIT_NO"]).ToString();
                if (DsSampleA.Columns.Contains("VAT_YMD")) VAT_YMD = (row["VAT_YMD"]).ToString();
                if (DsSampleA.Columns.Contains("VAT_COMPANY_ISSUE")) VAT_COMPANY_ISSUE = (row["VAT_COMPANY_ISSUE"]).ToString();
                // Six values fill placeholders {0} to {5}. An optional VAT column that is missing
                // gives an empty string in its place.
                dr["CUSTOM_INFO"] = string.Format(strCustomInfo, row["valClient"], VAT_CHIT_NO, VAT_YMD, VAT_COMPANY_ISSUE, row["valStockName"], row["valWareHouseAddress"]);
                dr["DATE"] = row["valDate"].ToString();
                dr["CHIT_NO"] = string.Format(strReportData._sDateInfo, row["valChitNo"].ToString());
                dr["ETC_INFO"] = row["valGlobalAmountCur"].ToString();
                dr["TOTAL"] = row["valTotal"];
                dr["GLOBAL_AMOUNT"] = row["valGlobalAmount"];
                DsSampleA1.Rows.Add(dr);

                // Detail rows are selected by the header's CHITDETAIL_CD text, as in the delivery
                // note.
                DataRow[] drow = DsSampleB.Select("CHITDETAIL_CD = '" + row["valChitDetailCD"] + "'");
                foreach (DataRow rowSub in drow)
                {
                    DataRow dr1 = DsSampleB1.NewRow();

                    dr1["SORT_GROUP"] = rowSub["CHIT_YMD"].ToString() + rowSub["CHITDETAIL_CD"].ToString();
                    dr1["CREDIT"] = row["valCredit"].ToString();
                    dr1["DEBIT"] = row["valDebit"].ToString();
                    // Each detail row repeats the header's customer block, so the detail table can
                    // print it on its own.
                    dr1["CUSTOM_INFO"] = string.Format(strCustomInfo, row["valClient"], VAT_CHIT_NO, VAT_YMD, VAT_COMPANY_ISSUE, row["valStockName"], row["valWareHouseAddress"]);

                    dr1["DATE"] = row["valDate"].ToString();
                    dr1["CHIT_NO"] = string.Format(strReportData._sDateInfo, row["valChitNo"].ToString());
                    dr1["ETC_INFO"] = row["valGlobalAmountCur"].ToString();
                    dr1["CHITDETAIL_CD"] = rowSub["CHITDETAIL_CD"];
                    dr1["CD"] = rowSub["CD"];
                    dr1["PRODUCT_NM"] = rowSub["PRODUCT_NM"];
                    dr1["UNIT_NM"] = rowSub["UNIT_NM"];
                    dr1["PRODUCT_CD"] = rowSub["PRODUCT_CD"];
                    dr1["UNIT_NM"] = rowSub["UNIT_NM"];
                    dr1["QUANTITY"] = rowSub["QUANTITY"];
                    dr1["UNIT_PRICE_MAIN"] = rowSub["UNIT_PRICE_MAIN"];
                    dr1["AMOUNT_TOTAL"] = rowSub["AMOUNT_TOTAL"];
                    // These five fields must exist in the receive detail table. A missing column
                    // makes the DataRow indexer throw ArgumentException.
                    dr1["IMPORT_AMOUNT"] = rowSub["IMPORT_AMOUNT"];
                    dr1["VAT_ETC"] = rowSub["VAT_ETC"];
                    dr1["AMOUNT_SHARE"] = rowSub["AMOUNT_SHARE"];
                    dr1["UNIT_PRICE_CC"] = rowSub["UNIT_PRICE_CC"];
                    dr1["SUMMARY"] = rowSub["SUMMARY"];

                    DsSampleB1.Rows.Add(dr1);
                }
            }

            // The incoming tables are dropped, and only the two rebuilt tables remain, header
            // first and details second.
            strReportData.dsData.Tables.Clear();
            strReportData.dsData.Tables.Add(DsSampleA1);
            strReportData.dsData.Tables.Add(DsSampleB1);
        }
        #endregion

        /// <summary>
        /// Cashflow row adjust
        /// </summary>
        /// <param name="gcControl"></param>
        private void CashFlowRowAdjust(DevExpress.XtraGrid.GridControl gcControl)
        {
            // The grid's DataSource must be a DataView. The rows are edited through its underlying
            // table, so the grid shows the change directly.
            DataTable DsSampleA = ((DataView)gcControl.DataSource).Table;

            foreach (DataRow row in DsSampleA.Rows)
            {
                // Rows with a blank CODE are left as they are.
                if (row["CODE"].ToString() != "")
                {
                    // Applies only when ITEM contains a tab somewhere other than at position 0.
                    // Then one leading character is removed, so "\t\tCash" becomes "\tCash". A
                    // single tab at the start is left alone, and so are rows with no CODE.
                    if (row["ITEM"].ToString().LastIndexOf('\t') != 0 && row["ITEM"].ToString().LastIndexOf('\t') != -1)
                    {
                        row["ITEM"] = row["ITEM"].ToString().Remove(0, 1);
                    }
                }
            }
            // The grid's back color is set on every call, whether or not any row changed.
            gcControl.BackColor = Color.PaleGoldenrod;
        }

        /// <summary>
        /// Builds one VoucherInfo row per voucher and one VoucherDetail row per posting line. The
        /// "_ND" columns carry the second-language copy and are filled only when Twince_Viet_Korean
        /// is set.
        /// </summary>
        private void ChitInfoSummary(DataSet dsData)
        {
            // Per-voucher working state. arrAccDataAfter tracks debit accounts already listed, and
            // arrAccDatabefor tracks credit accounts and FC amounts. The After strings join the
            // distinct values with ';' for the _oETCData[0] template.
            ArrayList arrAccDatabefor = new ArrayList();
            ArrayList arrAccDataAfter = new ArrayList();
            string AccDataDebitBefor = "";
            string AccDataCreditBefor = "";
            string AccDataDebitAfter = "";
            string AccDataCreditAfter = "";
            string Amounttemp = "";
            string Endlinetemp = "";

            // Holds the ChitType of the last detail line read. It is not reset per voucher, so a
            // voucher with no detail lines keeps the previous voucher's type.
            int flag_ChitType = 0;
            // A 1-based running voucher number written to INDEX and INDEX_ND.
            int dem = 1;

            // Tables[0] holds one row per voucher. Tables[1] holds the posting lines, linked to a
            // voucher when IDX equals its valChitNo text.
            DataTable table = dsData.Tables[0];
            DataTable table1 = dsData.Tables[1];

            DataTable datatemp = new DataTable("VoucherInfo");
            DataTable datatemp1 = new DataTable("VoucherDetail");

            // The detail table also carries every header column. These are filled only when header
            // fields are copied down after the loop.
            datatemp1.Columns.Add("GROUPCHITNO");
            datatemp1.Columns.Add("Description");
            datatemp1.Columns.Add("Debit");
            datatemp1.Columns.Add("Credit");
            datatemp1.Columns.Add("Amount");
            datatemp1.Columns.Add("AmountPay");
            datatemp1.Columns.Add("TOTAL");
            datatemp1.Columns.Add("TOTAL_FC");
            datatemp1.Columns.Add("INDEX");
            datatemp1.Columns.Add("HEADER");
            datatemp1.Columns.Add("TITLE");
            datatemp1.Columns.Add("CHIT_NO");
            datatemp1.Columns.Add("CHITINFO");
            datatemp1.Columns.Add("DATE");
            datatemp1.Columns.Add("CUSTOMER");
            datatemp1.Columns.Add("ETC");
            datatemp1.Columns.Add("SIGNDATE");
            datatemp1.Columns.Add("NO");
            datatemp1.Columns.Add("DATETOP");
            datatemp1.Columns.Add("CUSTOMERHEADER");
            datatemp1.Columns.Add("MONEYTEXT");
            datatemp1.Columns.Add("MONEYNUMBER");
            datatemp1.Columns.Add("READMONEYTEXT");
            datatemp1.Columns.Add("READMONEYNUMBER");
            datatemp1.Columns.Add("ENDLINE");
            datatemp1.Columns.Add("DESCRIPTION1");
            datatemp1.Columns.Add("FC_amount");
            datatemp1.Columns.Add("GROUPCHITNO_ND");
            datatemp1.Columns.Add("Description_ND");
            datatemp1.Columns.Add("Debit_ND");
            datatemp1.Columns.Add("Credit_ND");
            datatemp1.Columns.Add("Amount_ND");
            datatemp1.Columns.Add("AmountPay_ND");
            datatemp1.Columns.Add("TOTAL_ND");
            datatemp1.Columns.Add("TOTAL_FC_ND");
            datatemp1.Columns.Add("INDEX_ND");
            datatemp1.Columns.Add("HEADER_ND");
            datatemp1.Columns.Add("TITLE_ND");
            datatemp1.Columns.Add("CHIT_NO_ND");
            datatemp1.Columns.Add("CHITINFO_ND");
            datatemp1.Columns.Add("DATE_ND");
            datatemp1.Columns.Add("CUSTOMER_ND");
            datatemp1.Columns.Add("ETC_ND");
            datatemp1.Columns.Add("SIGNDATE_ND");
            datatemp1.Columns.Add("NO_ND");
            datatemp1.Columns.Add("DATETOP_ND");
            datatemp1.Columns.Add("CUSTOMERHEADER_ND");
            datatemp1.Columns.Add("MONEYTEXT_ND");
            datatemp1.Columns.Add("MONEYNUMBER_ND");
            datatemp1.Columns.Add("READMONEYTEXT_ND");
            datatemp1.Columns.Add("READMONEYNUMBER_ND");
            datatemp1.Columns.Add("ENDLINE_ND");
            datatemp1.Columns.Add("DESCRIPTION1_ND");
            datatemp1.Columns.Add("FC_amount_ND");
            datatemp1.Columns.Add("MG_NM");

            datatemp.Columns.Add("INDEX");
            datatemp.Columns.Add("HEADER");
            datatemp.Columns.Add("TITLE");
            datatemp.Columns.Add("CHITINFO");
            datatemp.Columns.Add("CHIT_NO");
            datatemp.Columns.Add("DATE");
            datatemp.Columns.Add("CUSTOMER");
            datatemp.Columns.Add("ETC");
            datatemp.Columns.Add("SIGNDATE");
            datatemp.Columns.Add("NO");
            datatemp.Columns.Add("DATETOP");
            datatemp.Columns.Add("CUSTOMERHEADER");
            datatemp.Columns.Add("MONEYTEXT");
            datatemp.Columns.Add("MONEYNUMBER");
            datatemp.Columns.Add("READMONEYTEXT");
            datatemp.Columns.Add("READMONEYNUMBER");
            datatemp.Columns.Add("ENDLINE");
            datatemp.Columns.Add("TOTAL");
            datatemp.Columns.Add("TOTAL_FC");
            datatemp.Columns.Add("DESCRIPTION1");
            datatemp.Columns.Add("GROUPCHITNO");

            // DataType can be changed here only because the tables hold no rows yet. Once rows
            // exist, the change throws.
            datatemp.Columns["INDEX"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["HEADER"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TITLE"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CHITINFO"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CHIT_NO"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DATE"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CUSTOMER"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["ETC"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["SIGNDATE"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["NO"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DATETOP"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CUSTOMERHEADER"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["MONEYTEXT"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["MONEYNUMBER"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["READMONEYTEXT"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["READMONEYNUMBER"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["ENDLINE"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TOTAL"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TOTAL_FC"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DESCRIPTION1"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["GROUPCHITNO"].DataType = System.Type.GetType("System.String");

            datatemp1.Columns["GROUPCHITNO"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Description"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Debit"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Credit"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Amount"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["AmountPay"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["CHIT_NO"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["FC_amount"].DataType = System.Type.GetType("System.String");

            //Korean
            datatemp.Columns.Add("INDEX_ND");
            datatemp.Columns.Add("HEADER_ND");
            datatemp.Columns.Add("TITLE_ND");
            datatemp.Columns.Add("CHITINFO_ND");
            datatemp.Columns.Add("CHIT_NO_ND");
            datatemp.Columns.Add("DATE_ND");
            datatemp.Columns.Add("CUSTOMER_ND");
            datatemp.Columns.Add("ETC_ND");
            datatemp.Columns.Add("SIGNDATE_ND");
            datatemp.Columns.Add("NO_ND");
            datatemp.Columns.Add("DATETOP_ND");
            datatemp.Columns.Add("CUSTOMERHEADER_ND");
            datatemp.Columns.Add("MONEYTEXT_ND");
            datatemp.Columns.Add("MONEYNUMBER_ND");
            datatemp.Columns.Add("READMONEYTEXT_ND");
            datatemp.Columns.Add("READMONEYNUMBER_ND");
            datatemp.Columns.Add("ENDLINE_ND");
            datatemp.Columns.Add("TOTAL_ND");
            datatemp.Columns.Add("TOTAL_FC_ND");
            datatemp.Columns.Add("DESCRIPTION1_ND");
            datatemp.Columns.Add("GROUPCHITNO_ND");

            datatemp.Columns["INDEX_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["HEADER_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TITLE_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CHITINFO_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CHIT_NO_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DATE_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CUSTOMER_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["ETC_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["SIGNDATE_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["NO_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DATETOP_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["CUSTOMERHEADER_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["MONEYTEXT_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["MONEYNUMBER_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["READMONEYTEXT_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["READMONEYNUMBER_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["ENDLINE_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TOTAL_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["TOTAL_FC_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["DESCRIPTION1_ND"].DataType = System.Type.GetType("System.String");
            datatemp.Columns["GROUPCHITNO_ND"].DataType = System.Type.GetType("System.String");

            datatemp1.Columns["GROUPCHITNO_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Description_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Debit_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Credit_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["Amount_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["AmountPay_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["CHIT_NO_ND"].DataType = System.Type.GetType("System.String");
            datatemp1.Columns["FC_amount_ND"].DataType = System.Type.GetType("System.String");

            // Each voucher row yields one VoucherInfo row. Its posting lines are added to
            // VoucherDetail as they are read.
            foreach (DataRow row in table.Rows)
            {
                DataRow dr = datatemp.NewRow();

                //tint		: tổng Vn đồng thành tiền
                double tint = 0;
                //pusd		: tổng usd ngoại tệ
                double pusd = 0;

                dr["INDEX"] = dem.ToString();
                dr["INDEX_ND"] = dem.ToString();

                // valDate is parsed by Convert.ToDateTime in the current culture. Text that does
                // not parse throws FormatException.
                DateTime date = Convert.ToDateTime(row["valDate"].ToString());
                string chitno = row["valChitNo"].ToString();
                // groupno is the date as yyyyMMdd followed by the voucher number. It links detail
                // rows to their voucher even when numbers repeat across days.
                string groupno = date.ToString("yyyyMMdd") + row["valChitNo"].ToString();
                //ChitNo		: số chứng từ

                string[] strCustominfos = strReportData._sCustomInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // _sCustomInfo must have at least seven CRLF-separated lines. Lines 0 to 3 form
                // the header, lines 4 and 5 give the money labels and line 6 gives the end line.
                string cinfo = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}", strCustominfos[0], strCustominfos[1], strCustominfos[2], strCustominfos[3]);

                // _sDateInfo must yield at least two CRLF-separated lines. The first becomes
                // DATETOP and the second becomes NO.
                dr["DATE"] = String.Format(strReportData._sDateInfo, "   " + date.Day.ToString(), "   " + date.Month.ToString(), "   " + date.Year.ToString());
                string top = dr["DATE"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                string firstline = dr["DATE"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                //Prints the date of the upper left corner
                dr["DATETOP"] = top;
                dr["GROUPCHITNO"] = groupno;
                dr["NO"] = firstline;
                dr["CUSTOMERHEADER"] = cinfo;
                dr["MONEYTEXT"] = strCustominfos[4].ToString().Split(':')[0] + ":";
                dr["READMONEYTEXT"] = strCustominfos[5].ToString().Split(':')[0].ToString() + ":";
                // These are starting values. The type cases below set READMONEYNUMBER again from
                // valInword.
                dr["READMONEYNUMBER"] = row["valInword"].ToString();
                dr["DESCRIPTION1"] = row["DESCRIPTION1"].ToString();
                dr["ENDLINE"] = strCustominfos[6];
                // Company code "2076" puts, after the colon of the end line, the VAT chit number
                // of the first detail line whose ChitType is 1, 2 or 3. Dots are removed from the
                // rest of the line.
                if (BaseSingleton<Config>.Instance.configData.companyCD == "2076")
                {
                    if (table1.Columns.Contains("VAT_CHIT_NO"))
                    {
                        string end = "" + dr["ENDLINE"];
                        string[] args = end.Split(':');
                        // A colon must be present. Only the parts before and after the first colon
                        // are used, so any text after a second colon is dropped.
                        if (args.Length > 1)
                        {
                            // Only posting lines of this voucher with a non-empty VAT_CHIT_NO are
                            // checked. The first one whose type is 1, 2 or 3 is used.
                            foreach (var drsub in table1.Select("VAT_CHIT_NO <> '' and VAT_CHIT_NO IS NOT NULL AND IDX = '" + chitno + "'"))
                            {
                                if ("" + drsub["ChitType"] == "1" || "" + drsub["ChitType"] == "2" || "" + drsub["ChitType"] == "3")
                                {
                                    end = args[0] + ":                 " + drsub["VAT_CHIT_NO"] + "                              " + args[1].Replace(".", "");
                                    dr["ENDLINE"] = end;
                                    break;
                                }


                            }
                        }

                    }
                }
                else
                {

                    // Other companies insert valNOTE after the first colon of the end line, when
                    // the note is present. An end line without a colon is left as is.
                    if (("" + row["valNOTE"]) != "")
                    {
                        string endline = "" + dr["ENDLINE"];
                        string[] args = endline.Split(':');
                        if (args.Length > 1)
                        {
                            // For example, "Attached: documents." with note "N1" gives "Attached:
                            // N1 documents", because the dots are removed from the tail.
                            dr["ENDLINE"] = args[0] + ": " + row["valNOTE"] + args[1].Replace(".", "");
                        }
                    }
                }


                //Korean
                DateTime ndate = DateTime.Now;
                string nchitno = string.Empty;
                string[] strCustominfos_Kor = { };
                string ncinfo = string.Empty;
                string ntop = string.Empty;
                string nfirstline = string.Empty;
                if (Common.Twince_Viet_Korean)
                {
                    ndate = Convert.ToDateTime(row["valDate"].ToString());
                    nchitno = row["valChitNo"].ToString();
                    // _sCustomInfo_Kor needs at least seven CRLF-separated lines, like
                    // _sCustomInfo, or the indexing below throws IndexOutOfRangeException.
                    strCustominfos_Kor = strReportData._sCustomInfo_Kor.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    ncinfo = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}", strCustominfos_Kor[0], strCustominfos_Kor[1], strCustominfos_Kor[2], strCustominfos_Kor[3]);

                    // _sDateInfo_Kor must yield at least two CRLF lines, like _sDateInfo.
                    dr["DATE_ND"] = String.Format(strReportData._sDateInfo_Kor, "   " + ndate.Day.ToString(), "   " + ndate.Month.ToString(), "   " + ndate.Year.ToString());
                    ntop = dr["DATE_ND"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                    nfirstline = dr["DATE_ND"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    //Prints the date of the upper left corner
                    dr["DATETOP_ND"] = ntop;
                    // The second-language group key is the voucher number alone, without the date
                    // prefix used by GROUPCHITNO.
                    dr["GROUPCHITNO_ND"] = nchitno;
                    dr["NO_ND"] = nfirstline;
                    dr["CUSTOMERHEADER_ND"] = ncinfo;
                    dr["MONEYTEXT_ND"] = strCustominfos_Kor[4].ToString().Split(':')[0] + ":";
                    dr["READMONEYTEXT_ND"] = strCustominfos_Kor[5].ToString().Split(':')[0].ToString() + ":";
                    dr["READMONEYNUMBER_ND"] = row["valInword"].ToString();
                    dr["DESCRIPTION1_ND"] = row["DESCRIPTION1"].ToString();
                    dr["ENDLINE_ND"] = strCustominfos_Kor[6];
                    // The second-language end line follows the same company code rule as the main
                    // end line and uses the same chitno lookup.
                    if (BaseSingleton<Config>.Instance.configData.companyCD == "2076")
                    {
                        if (table1.Columns.Contains("VAT_CHIT_NO"))
                        {
                            string endline2 = "" + dr["ENDLINE_ND"];
                            string[] args2 = endline2.Split(':');
                            if (args2.Length > 1)
                            {
                                foreach (var drsub in table1.Select("VAT_CHIT_NO <> '' and VAT_CHIT_NO IS NOT NULL AND IDX = '" + chitno + "'"))
                                {
                                    if ("" + drsub["ChitType"] == "1" || "" + drsub["ChitType"] == "2" || "" + drsub["ChitType"] == "3")
                                    {
                                        endline2 = args2[0] + ":                 " + drsub["VAT_CHIT_NO"] + "                              " + args2[1].Replace(".", "");
                                        dr["ENDLINE_ND"] = endline2;
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    else
                    {

                        if (("" + row["valNOTE"]) != "")
                        {
                            string endline2 = "" + dr["ENDLINE_ND"];
                            string[] args2 = endline2.Split(':');
                            if (args2.Length > 1)
                            {
                                dr["ENDLINE_ND"] = args2[0] + ": " + row["valNOTE"] + args2[1].Replace(".", "");
                            }
                        }
                    }
                }

                //datatemp
                if (table1.Select(string.Format("IDX ='{0}'", chitno)).Count() != 0)
                {
                    DataRow[] rows1 = table1.Select(string.Format("IDX ='{0}'", chitno));

                    foreach (DataRow row1 in rows1)
                    {
                        DataRow dr1 = datatemp1.NewRow();

                        //ChitType			: loại chứng từ 
                        flag_ChitType = Convert.ToInt32(row1["ChitType"].ToString());
                        //AccDataDebit		: tài khoản thu
                        AccDataDebitBefor = row1["DEBIT"].ToString();
                        //AccDataCredit		:Tài khoản có
                        AccDataCreditBefor = row1["CREDIT"].ToString();
                        //Fcamount			: Tiền ngoại tệ
                        Amounttemp = row1["FCAMount"].ToString();


                        // A debit account is listed once per voucher. For example, debits 111, 111
                        // and 112 give "111;112".
                        if (!arrAccDataAfter.Contains(AccDataDebitBefor))
                        {
                            arrAccDataAfter.Add(AccDataDebitBefor);
                            AccDataDebitAfter += AccDataDebitAfter == string.Empty ? string.Format("{0}", AccDataDebitBefor) : string.Format(";{0}", AccDataDebitBefor);
                        }

                        // arrAccDatabefor holds both credit accounts and FC amounts, so a credit
                        // account and an FC amount with the same text are listed only once.
                        if (!arrAccDatabefor.Contains(AccDataCreditBefor))
                        {
                            arrAccDatabefor.Add(AccDataCreditBefor);
                            AccDataCreditAfter += AccDataCreditAfter == string.Empty ? string.Format("{0}", AccDataCreditBefor) : string.Format(";{0}", AccDataCreditBefor);
                        }

                        // Endlinetemp and arrAccDatabefor's FC entries are not cleared between
                        // vouchers, unlike the debit and credit strings.
                        if (!arrAccDatabefor.Contains(Amounttemp))
                        {
                            arrAccDatabefor.Add(Amounttemp);
                            Endlinetemp += Endlinetemp == string.Empty ? string.Format("{0}", Amounttemp) : string.Format(";{0}", Amounttemp);
                        }

                        //Amount			: Số tiền
                        double amount = StringEx.ToDouble(row1["AMOUNT"].ToString().Replace(".", ""));

                        dr1["GROUPCHITNO"] = groupno;
                        //Specified description is displayed descrition number 2
                        string des = row1["DESCRIPTION2"].ToString() == string.Empty ?
                                     (row["DESCRIPTION1"].ToString() == string.Empty ? row[6].ToString() : row["DESCRIPTION1"].ToString()) : row1["DESCRIPTION2"].ToString();
                        dr1["Description"] = des;
                        dr1["Debit"] = row1["DEBIT"].ToString();
                        dr1["Credit"] = row1["CREDIT"].ToString();
                        // Domestic formatting with no decimals. For example, 1500000 becomes
                        // "1.500.000".
                        dr1["Amount"] = CurrencyToString(StringEx.ToDouble(row1["AMOUNT"].ToString().Replace(".", "")), false);
                        dr1["AmountPay"] = 0;
                        dr1["FC_Amount"] = Common.ToCurrency(StringEx.ToDouble(row1["FCAmount"].ToString().Trim()), true);

                        // The second-language group key is the raw voucher number, matching
                        // GROUPCHITNO_ND on the header row.
                        dr1["GROUPCHITNO_ND"] = row["valChitNo"].ToString();
                        dr1["Description_ND"] = des;
                        dr1["MG_NM"] = row1["MG_NM"];
                        dr1["Debit_ND"] = row1["DEBIT"].ToString();
                        dr1["Credit_ND"] = row1["CREDIT"].ToString();
                        dr1["Amount_ND"] = CurrencyToString(StringEx.ToDouble(row1["AMOUNT"].ToString().Replace(".", "")), false);
                        dr1["AmountPay_ND"] = 0;
                        dr1["FC_Amount_ND"] = Common.ToCurrency(StringEx.ToDouble(row1["FCAmount"].ToString().Trim()), true);

                        // tint sums the parsed AMOUNT of every line of this voucher, whatever its
                        // currency type.
                        tint += amount;
                        // Only lines with FC_Type "USD" feed pusd. Other foreign currencies do not
                        // appear in the "/ ... USD" suffix or in TOTAL_FC.
                        if (row1["FC_Type"].ToString() == "USD")
                        {
                            double pusdtemp = Common.AsDouble(row1["FCAmount"].ToString());
                            pusd += pusdtemp;
                        }

                        datatemp1.Rows.Add(dr1);
                    }
                }

                // fctype stays empty unless USD lines exist. For example, a USD total of 100 gives
                // "/ 100 USD".
                string fctype = "";
                if (pusd != 0)
                {
                    fctype = "/ " + CurrencyToString(pusd, false) + " USD";
                }

                // _oETCData[0] must be a template whose {0} takes the distinct debit accounts and
                // whose {1} takes the credit accounts, joined with ';'. Receipt and payment
                // vouchers read three CRLF lines from it.
                string enStr = string.Format((String)strReportData._oETCData[0], AccDataDebitAfter, AccDataCreditAfter);
                // Without the second-language flag, ndStr reuses the main text. This keeps the
                // later splits valid.
                string ndStr = Common.Twince_Viet_Korean ? string.Format((String)strReportData._oETCData_Kor[0], AccDataDebitAfter, AccDataCreditAfter) : enStr;
                // Types other than 1 to 5 fill none of the title, customer, chit info or header
                // fields, and those columns stay DBNull.
                switch (flag_ChitType)
                {
                    case 1:
                        {
                            // case 1: phieu thu
                            string title = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true);
                            string title1 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_PAYER", true);
                            string title2 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP10", true);
                            string title1nd = string.Empty;
                            string title1en = string.Empty;
                            string title2nd = string.Empty;

                            //Valdesc define has null desrciption get language
                            if (row["valDesc"].ToString() == string.Empty)
                            {
                                // An empty valDesc is filled from the first detail line already
                                // added for this voucher. The value is written back into the
                                // source row so the CUSTOMER templates can use it.
                                DataRow[] drCheck = datatemp1.Select(string.Format(" GROUPCHITNO='{0}'", groupno));
                                if (drCheck.Length > 0)
                                {
                                    row["valDesc"] = drCheck[0]["Description"].ToString();
                                }
                                else
                                {
                                    row["valDesc"] = "";
                                }
                            }

                            // The global language is switched to "VIET" and then to TwiceLanguage
                            // to build "Viet/ other" titles, and afterwards restored. An exception
                            // before the restore would leave the global language changed.
                            if (Common.Twice)
                            {
                                var langage = BaseSingleton<Config>.Instance.configData.languages;
                                BaseSingleton<Config>.Instance.configData.languages = "VIET";
                                title = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true);
                                title1 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_PAYER", true);
                                title2 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP10", true);

                                BaseSingleton<Config>.Instance.configData.languages = Common.TwiceLanguage;
                                title += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true);
                                title1 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_PAYER", true);

                                BaseSingleton<Config>.Instance.configData.languages = langage;

                            }
                            // In Viet-Korean mode the main titles come from English and the "_ND"
                            // titles come from the national language. This overrides anything the
                            // Twice block set.
                            if (Common.Twince_Viet_Korean)
                            {
                                title = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", (int)LanguageType.ENGLISH);
                                title1 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_PAYER", (int)LanguageType.ENGLISH);
                                title2 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP10", (int)LanguageType.ENGLISH);

                                title1nd = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", (int)LanguageType.NATIONAL);
                                title1en = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_PAYER", (int)LanguageType.NATIONAL);
                                title2nd = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP10", (int)LanguageType.NATIONAL);
                                dr["TITLE_ND"] = title1nd;
                                // _sCustomInfo_Kor takes seven values, {0} to {6}: title, payer,
                                // client, address, description, total with the USD suffix, and
                                // valInword.
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, title1en, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                                dr["CUSTOMERHEADER_ND"] = string.Format(ncinfo, title1en, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                                dr["MONEYNUMBER_ND"] = row["valTotalAmount"].ToString();
                                // The second-language amount text is built by
                                // Common.ConvertToCurrency from tint with "KOR", not taken from
                                // valInword.
                                dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                // ndStr must have at least three CRLF lines. The voucher number
                                // follows the first line after four spaces.
                                dr["CHITINFO_ND"] = string.Format("{0}    {2}\r\n{1}\r\n{3}", ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                        ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                dr["CHIT_NO_ND"] = chitno;
                                dr["HEADER_ND"] = string.Format(strReportData._sRHeader_Kor, title2nd);
                                dr["SIGNDATE_ND"] = String.Format(strReportData._sRegistDate_Kor, ndate.Day.ToString(), ndate.Month.ToString(), ndate.Year.ToString());
                                if (row["valInword"].ToString() != "")
                                {
                                    dr["ETC_ND"] = string.Format(strReportData._sETCInfo_Kor, Common.ConvertToCurrency(tint, "KOR"));
                                    dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                }
                                else
                                {
                                    dr["ETC_ND"] = string.Format(strReportData._sETCInfo_Kor, string.Empty);
                                    dr["READMONEYNUMBER_ND"] = "";
                                }
                            }
                            dr["TITLE"] = title;
                            // The main customer block gets the same seven values, except that the
                            // total has no USD suffix.
                            dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, title1, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());
                            dr["CUSTOMERHEADER"] = string.Format(cinfo, title1, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                            // The USD suffix is added to MONEYNUMBER only in Twice mode and only
                            // when USD lines exist.
                            if (Common.Twice && pusd != 0)
                            {
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString().Trim() + fctype;
                            }
                            else
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString();
                            dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            // When voucher numbers are hidden, CHITINFO keeps its layout without
                            // the number and CHIT_NO is blank. Company code "2059" prints only the
                            // first line of the chit info.
                            if (BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber)
                            {
                                if (BaseSingleton<Config>.Instance.configData.companyCD == "2059")
                                {
                                    dr["CHITINFO"] = string.Format("{0}",
                                    enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0]);
                                }
                                else
                                {
                                    // The voucher number is placed after the first line of enStr
                                    // with three spaces. The second and third lines follow on
                                    // their own lines.
                                    dr["CHITINFO"] = string.Format("{0}   {2}\r\n{1}\r\n{3}", enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                                    enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                }
                                dr["CHIT_NO"] = chitno;
                            }
                            else
                            {
                                if (BaseSingleton<Config>.Instance.configData.companyCD == "2059")
                                {
                                    dr["CHITINFO"] = string.Format("{0}",
                                    enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0]);
                                }
                                else
                                {
                                    // The voucher number is passed as {2} but the format has no
                                    // {2}, so it does not appear.
                                    dr["CHITINFO"] = string.Format("{0}   \r\n{1}\r\n{3}", enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                                        enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                }
                                dr["CHIT_NO"] = "";
                            }
                            // _sRHeader takes the top-right title as {0}. _sRegistDate takes day,
                            // month and year as {0} to {2}.
                            dr["HEADER"] = string.Format(strReportData._sRHeader, title2);
                            dr["SIGNDATE"] = String.Format(strReportData._sRegistDate, date.Day.ToString(), date.Month.ToString(), date.Year.ToString());
                            if (row["valInword"].ToString() != "")
                            {
                                // _sETCInfo gets valInword as {0}, or an empty string when it is
                                // blank.
                                dr["ETC"] = string.Format(strReportData._sETCInfo, row["valInword"].ToString());
                                dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            }
                            else
                            {
                                dr["ETC"] = string.Format(strReportData._sETCInfo, string.Empty);
                                dr["READMONEYNUMBER"] = "";
                            }
                            break;
                        }
                    case 2:
                        {
                            // case 2: phieu chi
                            string title21 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true);
                            string title22 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_RECEIVER", true);
                            string title2_3 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);
                            string title3nd = string.Empty;
                            string title3en = string.Empty;
                            string title4nd = string.Empty;

                            //Valdesc define has null desrciption get language
                            if (row["valDesc"].ToString() == string.Empty)
                            {
                                DataRow[] drCheck = datatemp1.Select(string.Format(" GROUPCHITNO='{0}'", groupno));
                                if (drCheck.Length > 0)
                                {
                                    row["valDesc"] = drCheck[0]["Description"].ToString();
                                }
                                else
                                {
                                    row["valDesc"] = "";
                                }
                            }

                            if (Common.Twice)
                            {
                                var langage = BaseSingleton<Config>.Instance.configData.languages;
                                BaseSingleton<Config>.Instance.configData.languages = "VIET";
                                title21 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true);
                                title22 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_RECEIVER", true);
                                title2_3 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                                BaseSingleton<Config>.Instance.configData.languages = Common.TwiceLanguage;
                                title21 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true);
                                title22 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_RECEIVER", true);

                                BaseSingleton<Config>.Instance.configData.languages = langage;

                            }
                            if (Common.Twince_Viet_Korean)
                            {
                                title21 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", (int)LanguageType.ENGLISH);
                                title22 = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_RECEIVER", (int)LanguageType.ENGLISH);
                                title2_3 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.ENGLISH);

                                title3nd = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", (int)LanguageType.NATIONAL);
                                title3en = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_RECEIVER", (int)LanguageType.NATIONAL);
                                title4nd = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.NATIONAL);
                                dr["TITLE_ND"] = title3nd;

                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, title3en, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                                dr["CUSTOMERHEADER_ND"] = string.Format(ncinfo, title3en, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                                dr["MONEYNUMBER_ND"] = row["valTotalAmount"].ToString();
                                dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                // This layout puts three spaces before the voucher number, where
                                // the receipt layout uses four.
                                dr["CHITINFO_ND"] = string.Format("{0}   {2}\r\n{1}\r\n{3}", ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                        ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                dr["CHIT_NO_ND"] = chitno;
                                dr["HEADER_ND"] = string.Format(strReportData._sRHeader_Kor, title4nd);
                                dr["SIGNDATE_ND"] = String.Format(strReportData._sRegistDate_Kor, ndate.Day.ToString(), ndate.Month.ToString(), ndate.Year.ToString());
                                if (row["valInword"].ToString() != "")
                                {
                                    dr["ETC_ND"] = string.Format(strReportData._sETCInfo_Kor, Common.ConvertToCurrency(tint, "KOR"));
                                    dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                }
                                else
                                {
                                    dr["ETC_ND"] = string.Format(strReportData._sETCInfo_Kor, string.Empty);
                                    dr["READMONEYNUMBER_ND"] = "";
                                }
                            }
                            dr["TITLE"] = title21;
                            dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, title22, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());
                            dr["CUSTOMERHEADER"] = string.Format(cinfo, title22, row["valPayer"].ToString(), row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                            if (Common.Twice && pusd != 0)
                            {
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString().Trim() + fctype;
                            }
                            else
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString();
                            dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            if (BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber)
                            {
                                if (BaseSingleton<Config>.Instance.configData.companyCD == "2059")
                                {
                                    dr["CHITINFO"] = string.Format("{0}",
                                    enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0]);
                                }
                                else
                                {
                                    dr["CHITINFO"] = string.Format("{0}   {2}\r\n{1}\r\n{3}", enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                                        enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                }

                                dr["CHIT_NO"] = chitno;
                            }
                            else
                            {
                                if (BaseSingleton<Config>.Instance.configData.companyCD == "2059")
                                {
                                    dr["CHITINFO"] = string.Format("{0}",
                                    enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0]);
                                }
                                else
                                {
                                    dr["CHITINFO"] = string.Format("{0}   \r\n{1}\r\n{3}", enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0],
                                                        enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1], chitno, enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[2]);
                                }
                                dr["CHIT_NO"] = "";
                            }
                            dr["HEADER"] = string.Format(strReportData._sRHeader, title2_3);
                            dr["SIGNDATE"] = String.Format(strReportData._sRegistDate, date.Day.ToString(), date.Month.ToString(), date.Year.ToString());
                            if (row["valInword"].ToString() != "")
                            {
                                dr["ETC"] = string.Format(strReportData._sETCInfo, row["valInword"].ToString());
                                dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            }
                            else
                            {
                                dr["ETC"] = string.Format(strReportData._sETCInfo, string.Empty);
                                dr["READMONEYNUMBER"] = "";
                            }

                            break;
                        }
                    case 3:
                        {
                            // case 3: phiếu định khoản
                            string title31 = BaseSingleton<LanguageManager>.Instance.getLanguage("title_stransfer", true);
                            string title32 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                            string title33nd = string.Empty;
                            string title34nd = string.Empty;

                            if (Common.Twice)
                            {
                                var langage = BaseSingleton<Config>.Instance.configData.languages;
                                BaseSingleton<Config>.Instance.configData.languages = "VIET";
                                title31 = BaseSingleton<LanguageManager>.Instance.getLanguage("title_stransfer", true);
                                title32 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                                BaseSingleton<Config>.Instance.configData.languages = Common.TwiceLanguage;
                                title31 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("title_stransfer", true);

                                BaseSingleton<Config>.Instance.configData.languages = langage;

                            }
                            if (Common.Twince_Viet_Korean)
                            {
                                title31 = BaseSingleton<LanguageManager>.Instance.getLanguage("title_stransfer", (int)LanguageType.ENGLISH);
                                title32 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.ENGLISH);

                                title33nd = BaseSingleton<LanguageManager>.Instance.getLanguage("title_stransfer", (int)LanguageType.NATIONAL);
                                title34nd = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.NATIONAL);

                                // An empty resource falls back to the fixed title text.
                                dr["TITLE_ND"] = title33nd == string.Empty ? "PHIẾU ĐỊNH KHOẢN" : title33nd;
                            }
                            dr["TITLE"] = title31 == string.Empty ? "PHIẾU ĐỊNH KHOẢN" : title31;

                            if (Common.Twice && pusd != 0)
                            {
                                // Twice is tested first. When it and the second-language flag are
                                // both set and USD lines exist, only the main customer block is
                                // filled and CUSTOMER_ND stays DBNull.
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                            }
                            else if (Common.Twince_Viet_Korean && pusd != 0)
                            {
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, Common.ConvertToCurrency(tint, "KOR"));
                            }
                            else if (Common.Twince_Viet_Korean && pusd == 0)
                            {
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());
                                // With pusd at zero, fctype is empty, so this second-language text
                                // matches the one built with the suffix.
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, Common.ConvertToCurrency(tint, "KOR"));
                            }
                            else
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());

                            if (Common.Twince_Viet_Korean)
                            {
                                dr["CUSTOMERHEADER_ND"] = string.Format(ncinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                                // The empty first and second placeholders leave the header
                                // starting with a colon. The pieces after it are rejoined with ':'
                                // and their first three characters are dropped.
                                var datainfo = dr["CUSTOMERHEADER_ND"].ToString().Split(':');

                                if (datainfo[0] == "")
                                {
                                    string datainfo1 = "";
                                    for (int loop = 1; loop < datainfo.Length; loop++)
                                    {
                                        if (loop == datainfo.Length - 1)
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] : datainfo[loop];
                                        }
                                        else
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] + ":" : datainfo[loop] + ":";
                                        }
                                    }
                                    // Substring(3) throws when the rejoined text is shorter than
                                    // three characters. For example, ": \r\nClient: A" rejoins to
                                    // " \r\nClient: A" and ends as "Client: A".
                                    dr["CUSTOMERHEADER_ND"] = datainfo1.Substring(3);
                                }
                                dr["MONEYNUMBER_ND"] = row["valTotalAmount"].ToString();
                                dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                dr["CHITINFO_ND"] = ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                                dr["CHIT_NO_ND"] = chitno;
                                dr["HEADER_ND"] = string.Format(strReportData._sRHeader_Kor, title34nd);
                                dr["SIGNDATE_ND"] = String.Format(strReportData._sRegistDate_Kor, ndate.Day.ToString(), ndate.Month.ToString(), ndate.Year.ToString());
                            }
                            dr["CUSTOMERHEADER"] = string.Format(cinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                            var datainfo1st = dr["CUSTOMERHEADER"].ToString().Split(':');
                            if (datainfo1st[0] == "")
                            {
                                string datainfo1 = "";
                                for (int loop = 1; loop < datainfo1st.Length; loop++)
                                {
                                    if (loop == datainfo1st.Length - 1)
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] : datainfo1st[loop];
                                    }
                                    else
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] + ":" : datainfo1st[loop] + ":";
                                    }
                                }
                                dr["CUSTOMERHEADER"] = datainfo1.Substring(3);
                            }
                            if (Common.Twice && pusd != 0)
                            {
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString().Trim() + fctype;
                            }
                            else
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString();

                            dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            // Transfer vouchers print only the first line of the chit info, and
                            // the number is printed through CHIT_NO.
                            dr["CHITINFO"] = enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                            if (BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber) dr["CHIT_NO"] = chitno; else dr["CHIT_NO"] = "";
                            dr["HEADER"] = string.Format(strReportData._sRHeader, title32);
                            dr["SIGNDATE"] = String.Format(strReportData._sRegistDate, date.Day.ToString(), date.Month.ToString(), date.Year.ToString());
                            break;
                        }
                    case 4:
                        {
                            // case 4: phiếu dịch vụ
                            string title41 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                            // Service vouchers use the same header text key as transfer vouchers.
                            string title42 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                            string title43nd = string.Empty;
                            string title44nd = string.Empty;

                            if (Common.Twice)
                            {
                                var langage = BaseSingleton<Config>.Instance.configData.languages;
                                BaseSingleton<Config>.Instance.configData.languages = "VIET";
                                title41 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                                title42 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);


                                BaseSingleton<Config>.Instance.configData.languages = Common.TwiceLanguage;
                                title41 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);

                                BaseSingleton<Config>.Instance.configData.languages = langage;

                            }
                            if (Common.Twince_Viet_Korean)
                            {
                                title41 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", (int)LanguageType.ENGLISH);
                                title42 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.ENGLISH);

                                title43nd = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", (int)LanguageType.NATIONAL);
                                title44nd = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.NATIONAL);

                                dr["TITLE_ND"] = title43nd == string.Empty ? "Service slip" : title43nd;
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                                dr["CUSTOMERHEADER_ND"] = string.Format(ncinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                                var datainfo = dr["CUSTOMERHEADER_ND"].ToString().Split(':');
                                if (datainfo[0] == "")
                                {
                                    string datainfo1 = "";
                                    for (int loop = 1; loop < datainfo.Length; loop++)
                                    {
                                        if (loop == datainfo.Length - 1)
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] : datainfo[loop];
                                        }
                                        else
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] + ":" : datainfo[loop] + ":";
                                        }
                                    }
                                    dr["CUSTOMERHEADER_ND"] = datainfo1.Substring(3);
                                }
                                dr["MONEYNUMBER_ND"] = row["valTotalAmount"].ToString();
                                dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                // Service vouchers print the whole chit info text, while types 3
                                // and 5 print only its first line.
                                dr["CHITINFO_ND"] = ndStr;
                                dr["CHIT_NO_ND"] = chitno;
                                dr["HEADER_ND"] = string.Format(strReportData._sRHeader_Kor, title44nd);
                                dr["SIGNDATE_ND"] = String.Format(strReportData._sRegistDate_Kor, ndate.Day.ToString(), ndate.Month.ToString(), ndate.Year.ToString());
                            }
                            dr["TITLE"] = title41 == string.Empty ? "Service slip" : title41;

                            // The service customer block gets the USD suffix whether or not Twice
                            // is set. It is empty when no USD lines exist.
                            dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                            dr["CUSTOMERHEADER"] = string.Format(cinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                            var datainfo1st = dr["CUSTOMERHEADER"].ToString().Split(':');
                            if (datainfo1st[0] == "")
                            {
                                string datainfo1 = "";
                                for (int loop = 1; loop < datainfo1st.Length; loop++)
                                {
                                    if (loop == datainfo1st.Length - 1)
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] : datainfo1st[loop];
                                    }
                                    else
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] + ":" : datainfo1st[loop] + ":";
                                    }
                                }
                                dr["CUSTOMERHEADER"] = datainfo1.Substring(3);
                            }
                            if (Common.Twice && pusd != 0)
                            {
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString().Trim() + fctype;
                            }
                            else
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString();

                            dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            dr["CHITINFO"] = enStr;
                            if (BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber) dr["CHIT_NO"] = chitno; else dr["CHIT_NO"] = "";
                            dr["HEADER"] = string.Format(strReportData._sRHeader, title42);
                            dr["SIGNDATE"] = String.Format(strReportData._sRegistDate, date.Day.ToString(), date.Month.ToString(), date.Year.ToString());
                            break;
                        }
                    case 5:
                        {
                            // case 5: phiếu đối ứng
                            string title51 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);
                            // Offset vouchers follow the transfer layout, with their own title key
                            // and fixed fallback title.
                            string title52 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                            string title53nd = string.Empty;
                            string title54nd = string.Empty;

                            if (Common.Twice)
                            {
                                var langage = BaseSingleton<Config>.Instance.configData.languages;
                                BaseSingleton<Config>.Instance.configData.languages = "VIET";
                                title51 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);
                                title52 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", true);

                                BaseSingleton<Config>.Instance.configData.languages = Common.TwiceLanguage;
                                title51 += "/ " + BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);

                                BaseSingleton<Config>.Instance.configData.languages = langage;

                            }
                            if (Common.Twince_Viet_Korean)
                            {
                                title51 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", (int)LanguageType.ENGLISH);
                                title52 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.ENGLISH);

                                title53nd = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", (int)LanguageType.NATIONAL);
                                title54nd = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_RIGHT_TOP9", (int)LanguageType.NATIONAL);

                                dr["TITLE_ND"] = title53nd == string.Empty ? "PHIẾU ĐỐI ỨNG" : title53nd;
                            }
                            dr["TITLE"] = title51 == string.Empty ? "PHIẾU ĐỐI ỨNG" : title51;

                            if (Common.Twice && pusd != 0)
                            {
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                            }
                            else if (Common.Twince_Viet_Korean && pusd != 0)
                            {
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, row["valInword"].ToString());
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, Common.ConvertToCurrency(tint, "KOR"));
                            }
                            else if (Common.Twince_Viet_Korean && pusd == 0)
                            {
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());
                                dr["CUSTOMER_ND"] = string.Format(strReportData._sCustomInfo_Kor, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim() + fctype, Common.ConvertToCurrency(tint, "KOR"));
                            }
                            else
                                dr["CUSTOMER"] = string.Format(strReportData._sCustomInfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString(), row["valTotalAmount"].ToString().Trim(), row["valInword"].ToString());

                            if (Common.Twince_Viet_Korean)
                            {
                                dr["CUSTOMERHEADER_ND"] = string.Format(ncinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                                var datainfo = dr["CUSTOMERHEADER_ND"].ToString().Split(':');
                                if (datainfo[0] == "")
                                {
                                    string datainfo1 = "";
                                    for (int loop = 1; loop < datainfo.Length; loop++)
                                    {
                                        if (loop == datainfo.Length - 1)
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] : datainfo[loop];
                                        }
                                        else
                                        {
                                            datainfo1 += datainfo1 == "" ? datainfo[loop] + ":" : datainfo[loop] + ":";
                                        }
                                    }
                                    dr["CUSTOMERHEADER_ND"] = datainfo1.Substring(3);
                                }
                                dr["MONEYNUMBER_ND"] = row["valTotalAmount"].ToString();
                                dr["READMONEYNUMBER_ND"] = Common.ConvertToCurrency(tint, "KOR");
                                dr["CHITINFO_ND"] = ndStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                                dr["CHIT_NO_ND"] = chitno;
                                dr["HEADER_ND"] = string.Format(strReportData._sRHeader_Kor, title54nd);
                                dr["SIGNDATE_ND"] = String.Format(strReportData._sRegistDate_Kor, ndate.Day.ToString(), ndate.Month.ToString(), ndate.Year.ToString());
                            }
                            dr["CUSTOMERHEADER"] = string.Format(cinfo, string.Empty, string.Empty, row["valClient"].ToString(), row["valAddr"].ToString(), row["valDesc"].ToString());
                            var datainfo1st = dr["CUSTOMERHEADER"].ToString().Split(':');
                            if (datainfo1st[0] == "")
                            {
                                string datainfo1 = "";
                                for (int loop = 1; loop < datainfo1st.Length; loop++)
                                {
                                    if (loop == datainfo1st.Length - 1)
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] : datainfo1st[loop];
                                    }
                                    else
                                    {
                                        datainfo1 += datainfo1 == "" ? datainfo1st[loop] + ":" : datainfo1st[loop] + ":";
                                    }
                                }
                                dr["CUSTOMERHEADER"] = datainfo1.Substring(3);
                            }
                            if (Common.Twice && pusd != 0)
                            {
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString().Trim() + fctype;
                            }
                            else
                                dr["MONEYNUMBER"] = row["valTotalAmount"].ToString();

                            dr["READMONEYNUMBER"] = row["valInword"].ToString();
                            dr["CHITINFO"] = enStr.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
                            if (BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber) dr["CHIT_NO"] = chitno; else dr["CHIT_NO"] = "";
                            dr["HEADER"] = string.Format(strReportData._sRHeader, title52);
                            dr["SIGNDATE"] = String.Format(strReportData._sRegistDate, date.Day.ToString(), date.Month.ToString(), date.Year.ToString());

                            break;
                        }
                }
                //ETC			: Số tiền ghi chữ
                //TOTAL, TOTAL_FC			: Tổng tiền, Tổng FC
                dr["TOTAL"] = CurrencyToString(tint, false);
                dr["TOTAL_FC"] = Common.ToCurrency(pusd, true);
                dr["TOTAL_ND"] = CurrencyToString(tint, false);
                dr["TOTAL_FC_ND"] = Common.ToCurrency(pusd, true);
                datatemp.Rows.Add(dr);
                // The index moves on only after the header row is added, so INDEX runs 1, 2, 3 and
                // so on.
                dem++;

                // Only the per-voucher account lists are reset. tint and pusd are declared fresh
                // inside the loop.
                AccDataCreditAfter = "";
                AccDataDebitAfter = "";
                arrAccDatabefor.Clear();
                arrAccDataAfter.Clear();
            }

            // The choice is made once, after every voucher is processed, so it applies to all
            // detail rows together.
            bool isCopyHeader;
            // Types 3, 4 and 5 always copy voucher fields onto detail rows. Types 1 and 2 do so
            // only for company code "2059". The decision uses the last voucher's type for all
            // rows.
            switch (flag_ChitType)
            {
                case 3:
                case 5:
                case 4:
                    isCopyHeader = true;
                    break;
                default:
                    isCopyHeader = BaseSingleton<Config>.Instance.configData.companyCD == "2059" && (flag_ChitType == 1 || flag_ChitType == 2);
                    break;
            }

            if (isCopyHeader)
            {
                // Header fields are copied onto every detail row of the matching voucher, so a
                // report bound only to VoucherDetail can print them.
                foreach (var aa in datatemp1.Rows)
                {
                    DataRow row = (DataRow)aa;

                    // Detail rows find their voucher through GROUPCHITNO, which is the date plus
                    // the number. The first match supplies the copied fields.
                    DataRow[] dr_C = datatemp.Select(string.Format(" GROUPCHITNO='{0}'", row["GROUPCHITNO"].ToString()));

                    if (dr_C.Length > 0)
                    {
                        row["TOTAL"] = dr_C[0]["TOTAL"];
                        row["INDEX"] = dr_C[0]["INDEX"];
                        row["HEADER"] = dr_C[0]["HEADER"];
                        row["TITLE"] = dr_C[0]["TITLE"];
                        row["CHITINFO"] = dr_C[0]["CHITINFO"];
                        row["CHIT_NO"] = dr_C[0]["CHIT_NO"];
                        row["DATE"] = dr_C[0]["DATE"];
                        row["CUSTOMER"] = dr_C[0]["CUSTOMER"];
                        row["ETC"] = dr_C[0]["ETC"];
                        row["SIGNDATE"] = dr_C[0]["SIGNDATE"];
                        row["NO"] = dr_C[0]["NO"];
                        row["DATETOP"] = dr_C[0]["DATETOP"];
                        row["CUSTOMERHEADER"] = dr_C[0]["CUSTOMERHEADER"];
                        row["MONEYTEXT"] = dr_C[0]["MONEYTEXT"];
                        row["MONEYNUMBER"] = dr_C[0]["MONEYNUMBER"];
                        row["READMONEYTEXT"] = dr_C[0]["READMONEYTEXT"];
                        row["READMONEYNUMBER"] = dr_C[0]["READMONEYNUMBER"];
                        row["ENDLINE"] = dr_C[0]["ENDLINE"];
                        row["TOTAL_FC"] = dr_C[0]["TOTAL_FC"];
                        row["DESCRIPTION1"] = dr_C[0]["DESCRIPTION1"];

                    }
                }

                if (Common.Twince_Viet_Korean)
                {
                    foreach (var aa in datatemp1.Rows)
                    {
                        DataRow row = (DataRow)aa;

                        // The second-language copy matches on GROUPCHITNO_ND, which is the voucher
                        // number alone. Equal numbers on different dates take the first voucher
                        // found.
                        DataRow[] dr_C = datatemp.Select(string.Format(" GROUPCHITNO_ND='{0}'", row["GROUPCHITNO_ND"].ToString()));

                        if (dr_C.Length > 0)
                        {
                            row["TOTAL_ND"] = dr_C[0]["TOTAL_ND"];
                            row["INDEX_ND"] = dr_C[0]["INDEX_ND"];
                            row["HEADER_ND"] = dr_C[0]["HEADER_ND"];
                            row["TITLE_ND"] = dr_C[0]["TITLE_ND"];
                            row["CHITINFO_ND"] = dr_C[0]["CHITINFO_ND"];
                            row["CHIT_NO_ND"] = dr_C[0]["CHIT_NO_ND"];
                            row["DATE_ND"] = dr_C[0]["DATE_ND"];
                            row["CUSTOMER_ND"] = dr_C[0]["CUSTOMER_ND"];
                            row["ETC_ND"] = dr_C[0]["ETC_ND"];
                            row["SIGNDATE_ND"] = dr_C[0]["SIGNDATE_ND"];
                            row["NO_ND"] = dr_C[0]["NO_ND"];
                            row["DATETOP_ND"] = dr_C[0]["DATETOP_ND"];
                            row["CUSTOMERHEADER_ND"] = dr_C[0]["CUSTOMERHEADER_ND"];
                            row["MONEYTEXT_ND"] = dr_C[0]["MONEYTEXT_ND"];
                            row["MONEYNUMBER_ND"] = dr_C[0]["MONEYNUMBER_ND"];
                            row["READMONEYTEXT_ND"] = dr_C[0]["READMONEYTEXT_ND"];
                            row["READMONEYNUMBER_ND"] = dr_C[0]["READMONEYNUMBER_ND"];
                            row["ENDLINE_ND"] = dr_C[0]["ENDLINE_ND"];
                            row["TOTAL_FC_ND"] = dr_C[0]["TOTAL_FC_ND"];
                            row["DESCRIPTION1_ND"] = dr_C[0]["DESCRIPTION1_ND"];
                        }
                    }
                }
            }

            // The source tables are replaced by VoucherInfo and VoucherDetail, in that order.
            strReportData.dsData.Tables.Clear();
            strReportData.dsData.Tables.Add(datatemp);
            strReportData.dsData.Tables.Add(datatemp1);
        }

        /// <summary>
        /// Flattens the bill list (Tables[0]) and the bill details (Tables[1]) into one row per
        /// detail line. Each row repeats the bill's header fields, tax text, totals and seller
        /// fields from _oETCData.
        /// </summary>
        private void BillInfoSummary(DataSet dsData)
        {
            DataTable dtbilllist = dsData.Tables[0];
            DataTable dtbilllistdetail = dsData.Tables[1];

            // Most columns are strings. DISCOUNT is double and VAT is Int32, so values written
            // there are converted to those types.
            DataTable dtbillinfor = new DataTable("Bill_Info_A5");
            dtbillinfor.Columns.Add("DAY");
            dtbillinfor.Columns.Add("MONTH");
            dtbillinfor.Columns.Add("YEAR");
            dtbillinfor.Columns.Add("BUYER_NM");
            dtbillinfor.Columns.Add("CUTOMER_NM");
            dtbillinfor.Columns.Add("TAX");
            dtbillinfor.Columns.Add("ADDRESS");
            dtbillinfor.Columns.Add("PAYMENT_FORM");
            dtbillinfor.Columns.Add("ACC_NUMBER");
            dtbillinfor.Columns.Add("PRODUCT_NM");
            dtbillinfor.Columns.Add("PRODUCT_UNIT");
            dtbillinfor.Columns.Add("QUANTITY");
            dtbillinfor.Columns.Add("UNIT_PRICE");
            dtbillinfor.Columns.Add("AMOUNT");
            dtbillinfor.Columns.Add("DISCOUNT");
            dtbillinfor.Columns.Add("VAT");
            dtbillinfor.Columns.Add("BILL_CD");
            dtbillinfor.Columns.Add("VAT_TAX");
            dtbillinfor.Columns.Add("TOTAL");
            dtbillinfor.Columns.Add("SELLER_NM");
            dtbillinfor.Columns.Add("SELLER_TAX");
            dtbillinfor.Columns.Add("SELLER_ADDRESS");
            dtbillinfor.Columns.Add("SELLER_PHONE");
            dtbillinfor.Columns.Add("SELLER_FAX");
            dtbillinfor.Columns.Add("SELLER_ACC_NB");
            dtbillinfor.Columns.Add("TEXT_DISCOUNT");
            dtbillinfor.Columns.Add("TEXT_MONEY");
            dtbillinfor.Columns.Add("MONEY_WORD");
            dtbillinfor.Columns.Add("TOTAL_AMOUNT");
            dtbillinfor.Columns.Add("IS_EXPORT");
            dtbillinfor.Columns.Add("RATE_NAME");
            dtbillinfor.Columns.Add("RATE_MONEY");
            dtbillinfor.Columns.Add("ISNOTVAT");
            dtbillinfor.Columns.Add("ISSHOW");
            dtbillinfor.Columns.Add("ISDIGIT");
            dtbillinfor.Columns.Add("HAS_ENDLINE");
            dtbillinfor.Columns.Add("colVAT");
            dtbillinfor.Columns.Add("VAT_AMOUNT");
            dtbillinfor.Columns.Add("PAYMENT_AMOUNT");
            dtbillinfor.Columns.Add("NUM_ORDER");
            dtbillinfor.Columns.Add("DELIVERY_NOTES");
            dtbillinfor.Columns["DAY"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["MONTH"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["YEAR"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["BUYER_NM"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["CUTOMER_NM"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["TAX"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["ADDRESS"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["PAYMENT_FORM"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["ACC_NUMBER"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["PRODUCT_NM"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["PRODUCT_UNIT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["QUANTITY"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["UNIT_PRICE"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["AMOUNT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["DISCOUNT"].DataType = System.Type.GetType("System.Double");
            dtbillinfor.Columns["VAT"].DataType = System.Type.GetType("System.Int32");
            dtbillinfor.Columns["BILL_CD"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["VAT_TAX"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["TOTAL"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_NM"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_TAX"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_ADDRESS"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_PHONE"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_FAX"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["SELLER_ACC_NB"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["TEXT_DISCOUNT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["TEXT_MONEY"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["MONEY_WORD"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["TOTAL_AMOUNT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["IS_EXPORT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["RATE_NAME"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["RATE_MONEY"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["ISNOTVAT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["ISSHOW"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["ISDIGIT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["HAS_ENDLINE"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["colVAT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["VAT_AMOUNT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["PAYMENT_AMOUNT"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["NUM_ORDER"].DataType = System.Type.GetType("System.String");
            dtbillinfor.Columns["DELIVERY_NOTES"].DataType = System.Type.GetType("System.String");



            foreach (DataRow row in dtbilllistdetail.Rows)
            {
                string BILL_CD = row["BILL_CD"].ToString();
                // For example, BILL_CD "B01" gives the filter "BILL_CD='B01'".
                string FIND = string.Format("{0}='{1}'", "BILL_CD", BILL_CD);
                // Each detail line must have its BILL_CD in the bill list. Otherwise indexing [0]
                // throws IndexOutOfRangeException.
                DataRow rowdetail = dtbilllist.Select(FIND)[0];

                bool isexportinvoice = (rowdetail["ISEXPORT_INVOICE"] != null && rowdetail["ISEXPORT_INVOICE"].ToString() == "1");
                // FORMAT_YEAR is read through StringEx.ToInt32 and chooses how many year digits
                // are printed below.
                int formatyeardisplay = StringEx.ToInt32(rowdetail["FORMAT_YEAR"].ToString());
                // string.Concat turns the cell into its text, so DBNull reads as "" and counts as
                // not merged.
                bool ismergeymd = string.Concat(rowdetail["IS_MERGE_YMD"]) == "1";
                // Export invoices append "USD" to the amount fields.
                string appendstring = isexportinvoice ? "USD" : string.Empty;



                System.Data.DataRow NewRow = dtbillinfor.NewRow();

                NewRow["NUM_ORDER"] = rowdetail["NUM_ORDER"].ToString(); // để in chữ to
                NewRow["DELIVERY_NOTES"] = rowdetail["DELIVERY_NOTES"].ToString();// để in chữ to

                // BILL_YMD must be at least eight characters in yyyyMMdd order. Day and month are
                // taken by position.
                NewRow["DAY"] = row["BILL_YMD"].ToString().Substring(6, 2);
                NewRow["MONTH"] = row["BILL_YMD"].ToString().Substring(4, 2);

                // FORMAT_YEAR 4 prints all four year digits, 2 prints the last two, and any other
                // value prints only the last digit.
                if (formatyeardisplay == 4)
                {
                    NewRow["YEAR"] = row["BILL_YMD"].ToString().Substring(0, 4);
                }
                else if (formatyeardisplay == 2)
                {
                    NewRow["YEAR"] = row["BILL_YMD"].ToString().Substring(0, 4).Substring(2, 2);
                }
                else
                {
                    NewRow["YEAR"] = row["BILL_YMD"].ToString().Substring(0, 4).Substring(3, 1);
                }

                // Merged dates print as "dd-MM-" plus the chosen year in the YEAR field, with DAY
                // and MONTH left blank.
                if (ismergeymd)
                {
                    NewRow["YEAR"] = NewRow["DAY"] + "-" + NewRow["MONTH"] + "-" + NewRow["YEAR"];
                    NewRow["DAY"] = "";
                    NewRow["MONTH"] = "";
                }

                NewRow["BUYER_NM"] = rowdetail["BUYER_NM"].ToString();
                NewRow["CUTOMER_NM"] = rowdetail["CUSTOMER_NM"].ToString();
                // ISNOTVAT is "1" only for the exact text "1". Any other value, including blank,
                // gives "0".
                string isnotvat = rowdetail["ISNOTVAT"] != null && rowdetail["ISNOTVAT"].ToString() == "1" ? "1" : "0";
                NewRow["ISNOTVAT"] = isnotvat;
                string blankcharacter = " ";
                string taxcode = rowdetail["TAX_CD"].ToString();
                
                // Tax code digits are printed one by one with a separator between them. "0101"
                // becomes "0 1 0 1", or "0    1    0    1" when MORE_SPACE_TAX is "1", in which
                // case spaces and dashes are removed first.
                if (rowdetail["MORE_SPACE_TAX"].ToString() == "1")
                {
                    blankcharacter = "    ";
                    taxcode =  taxcode.Replace(" ", "").Replace("-", "");
                }
                string result = string.Empty;
                for (int i = 0; i < taxcode.Length; i++)
                {
                    // The first digit is added alone and each later one follows the separator, so
                    // no separator leads or trails.
                    result += result == string.Empty ? taxcode[i].ToString() : blankcharacter + taxcode[i].ToString();
                }
                NewRow["TAX"] = result;
               
                NewRow["ADDRESS"] = rowdetail["ADDRESS"].ToString();
                NewRow["PAYMENT_FORM"] = rowdetail["PAYMENT_NM"].ToString();

                NewRow["ACC_NUMBER"] = "";

                NewRow["PRODUCT_NM"] = row["PRODUCT_NM"].ToString();
                NewRow["PRODUCT_UNIT"] = row["UNIT_NM"].ToString();
             

                // Export invoices read the _FC columns and others read the domestic columns. An
                // empty cell counts as 0, while other text goes to double.Parse in the current
                // culture.
                NewRow["VAT_AMOUNT"] = Common.ToCurrency(double.Parse(isexportinvoice ? (row["VAT_AMOUNT_FC"].ToString() == string.Empty ? "0" : row["VAT_AMOUNT_FC"].ToString()) : (row["VAT_AMOUNT"].ToString() == string.Empty ? "0" : row["VAT_AMOUNT"].ToString())));
                NewRow["PAYMENT_AMOUNT"] = Common.ToCurrency(double.Parse(isexportinvoice ? (row["PAYMENT_AMOUNT_FC"].ToString() == string.Empty ? "0" : row["PAYMENT_AMOUNT_FC"].ToString()) : (row["PAYMENT_AMOUNT"].ToString() == string.Empty ? "0" : row["PAYMENT_AMOUNT"].ToString())));

                // colVAT comes from the detail line's VAT. int.Parse throws on a non-integer value
                // such as "10.5".
                NewRow["colVAT"] = int.Parse((row["VAT"].ToString() == string.Empty ? "0" : row["VAT"].ToString()));
                NewRow["DISCOUNT"] = "0";

                // VAT here is the bill-level rate from the bill list row, and colVAT is the line
                // rate.
                NewRow["VAT"] = int.Parse((rowdetail["VAT"].ToString() == string.Empty ? "0" : rowdetail["VAT"].ToString()));
                NewRow["BILL_CD"] = rowdetail["BILL_CD"].ToString();
                NewRow["VAT_TAX"] = Common.ToCurrency(double.Parse(isexportinvoice ? (rowdetail["VAT_AMOUNT_FC"].ToString() == string.Empty ? "0" : rowdetail["VAT_AMOUNT_FC"].ToString()) : (rowdetail["VAT_AMOUNT"].ToString() == string.Empty ? "0" : rowdetail["VAT_AMOUNT"].ToString())));
                NewRow["TOTAL"] = Common.ToCurrency(double.Parse(isexportinvoice ? (rowdetail["PAYMENT_AMOUNT_FC"].ToString() == string.Empty ? "0" : rowdetail["PAYMENT_AMOUNT_FC"].ToString()) : (rowdetail["PAYMENT_AMOUNT"].ToString() == string.Empty ? "0" : rowdetail["PAYMENT_AMOUNT"].ToString())));

                //company infomart
                NewRow["SELLER_NM"] = strReportData._oETCData[0];
                NewRow["SELLER_TAX"] = strReportData._oETCData[1];
                NewRow["SELLER_ADDRESS"] = strReportData._oETCData[2];
                NewRow["SELLER_PHONE"] = strReportData._oETCData[3];
                NewRow["SELLER_FAX"] = strReportData._oETCData[4];
                NewRow["SELLER_ACC_NB"] = "";
                NewRow["TEXT_DISCOUNT"] = ""; // khong dung
                NewRow["IS_EXPORT"] = isexportinvoice ? "1" : "0";
                var exrate = rowdetail["EX_RATE"] == null ? 0 : double.Parse(rowdetail["EX_RATE"].ToString() == string.Empty ? "0" : rowdetail["EX_RATE"].ToString());
                // The rate is formatted as domestic text without decimals. For example, 25000
                // gives "25.000".
                string exratevalue = CurrencyToString(exrate, false, false);
                // CurrencyToString can leave a leading '0' for values under 10, such as fractions.
                // A single character is never stripped, so a plain "0" survives.
                if (exratevalue.Length > 1 && exratevalue[0] == '0') exratevalue = exratevalue.Substring(1, exratevalue.Length - 1);
                NewRow["RATE_MONEY"] = exratevalue;
                // The rate label always reads as USD to VND, whatever the export currency.
                NewRow["RATE_NAME"] = string.Format("{0}: 1 USD = {1} VND ", BaseSingleton<LanguageManager>.Instance.getLanguage("lblEX_RATE", true), exratevalue);


                double quantity = double.Parse(row["QUANTITY"].ToString() == string.Empty ? "0" : row["QUANTITY"].ToString());
                string quantityvalue = "";
                // With IS_DIGIT not "1", the fraction is cut off before formatting. 2.7 prints as
                // "2" and is not rounded.
                if (rowdetail["IS_DIGIT"].ToString() == "1") quantityvalue = CurrencyToString(quantity, false, true, true); else quantityvalue = CurrencyToString(quantity - quantity % 1, false, false);

                NewRow["QUANTITY"] = quantityvalue;
                double unitprice = double.Parse(isexportinvoice ? (row["UNIT_PRICE_FC"].ToString() == string.Empty ? "0" : row["UNIT_PRICE_FC"].ToString()) : (row["UNIT_PRICE"].ToString() == string.Empty ? "0" : row["UNIT_PRICE"].ToString()));
                // Domestic unit prices lose their decimals, while export prices keep two. For
                // example, an export price of 0.5 gives "0.50", and after the suffix "0.50USD".
                string unitvalue = CurrencyToString(unitprice, isexportinvoice, true);
                // Unit prices keep a leading zero when the text contains a dot. That guard covers
                // export prices such as "0.50".
                if (unitvalue.Length > 1 && unitvalue[0] == '0' && !unitvalue.Contains('.')) unitvalue = unitvalue.Substring(1, unitvalue.Length - 1);
                NewRow["ISSHOW"] = "1";
                // ISSHOW is "0" for lines with zero unit price.
                if (unitprice == 0) NewRow["ISSHOW"] = "0";
                NewRow["UNIT_PRICE"] = unitvalue + appendstring;
                // BILL_AMOUNT has no empty-string guard, unlike the other amounts, so an empty
                // cell makes double.Parse throw.
                double amount = double.Parse((isexportinvoice ? row["BILL_AMOUNT_FC"].ToString() : row["BILL_AMOUNT"].ToString()));
                string amountvalue = CurrencyToString(amount, isexportinvoice, true);
                if (amountvalue.Length > 1 && amountvalue[0] == '0') amountvalue = amountvalue.Substring(1, amountvalue.Length - 1);
                NewRow["AMOUNT"] = amountvalue + appendstring;
                double vattax = double.Parse(isexportinvoice ? (rowdetail["VAT_AMOUNT_FC"].ToString() == string.Empty ? "0" : rowdetail["VAT_AMOUNT_FC"].ToString()) : (rowdetail["VAT_AMOUNT"].ToString() == string.Empty ? "0" : rowdetail["VAT_AMOUNT"].ToString()));
                // VAT_TAX and TOTAL are written again here with CurrencyToString and the USD
                // suffix, replacing the Common.ToCurrency values set above.
                NewRow["VAT_TAX"] = CurrencyToString(vattax, isexportinvoice, true) + appendstring;
                double taxitem = double.Parse((isexportinvoice ? rowdetail["PAYMENT_AMOUNT_FC"].ToString() : rowdetail["PAYMENT_AMOUNT"].ToString()));
                NewRow["TOTAL"] = CurrencyToString(taxitem, isexportinvoice, true) + appendstring;
                // TEXT_MONEY and MONEY_WORD get the same text. Export invoices use
                // Common.ConvertToCurrencyRate and others use Common.ConvertToCurrency, both in
                // the configured language.
                NewRow["TEXT_MONEY"] = isexportinvoice ? Common.ConvertToCurrencyRate(taxitem, Utils.BaseSingleton<Config>.Instance.configData.languages) : Common.ConvertToCurrency(taxitem, Utils.BaseSingleton<Config>.Instance.configData.languages);
                NewRow["MONEY_WORD"] = isexportinvoice ? Common.ConvertToCurrencyRate(taxitem, Utils.BaseSingleton<Config>.Instance.configData.languages) : Common.ConvertToCurrency(taxitem, Utils.BaseSingleton<Config>.Instance.configData.languages);
                // TOTAL_AMOUNT comes from the bill's AMOUNT column, or AMOUNT_FC for export
                // invoices. double.Parse throws on an empty cell.
                double taxtotal = double.Parse((isexportinvoice ? rowdetail["AMOUNT_FC"].ToString() : rowdetail["AMOUNT"].ToString()));
                NewRow["TOTAL_AMOUNT"] = CurrencyToString(taxtotal, isexportinvoice, true) + appendstring;
                // IS_DIGIT and HAS_ENDLINE are passed through as text for the report layout.
                NewRow["ISDIGIT"] = rowdetail["IS_DIGIT"].ToString();
                NewRow["HAS_ENDLINE"] = rowdetail["HAS_ENDLINE"].ToString();
                dtbillinfor.Rows.Add(NewRow);
            }

            // The output holds only the flattened Bill_Info_A5 table, one row per bill detail
            // line.
            strReportData.dsData.Tables.Clear();
            strReportData.dsData.Tables.Add(dtbillinfor);
        }

        /// <summary>
        /// Formats an amount with culture-dependent separator swapping. The format "{0:0,0.00}"
        /// always yields at least two integer digits and two decimals, so 5 becomes "05.00" before
        /// any swap.
        /// </summary>
        private string CurrencyToString(double money, bool isexport, bool hasdecimal = true, bool isquantity = false)
        {
            // Export amounts always come out with a comma for thousands and a dot for decimals.
            // 1234.5 gives "1,234.50" whichever of the two separators the current culture uses.
            if (isexport)
            {
                string moneyTextExfc = "";
                // The "0,0.00" pattern uses the current culture's group and decimal separators.
                // The checks below work out which order was used.
                var moneyTextFc = string.Format("{0:0,0.00}", money);
                // A comma three characters from the end means the culture writes decimals with a
                // comma. In that case the separators are swapped through "-" as a placeholder.
                if (moneyTextFc[moneyTextFc.Length - 3] == ',')
                {
                    moneyTextExfc = moneyTextFc.Replace(".", "-").Replace(",", ".").Replace("-", ",");
                    // Only an exact ".00" tail is removed, so 1234.5 keeps "1,234.50" while 1234
                    // becomes "1,234".
                    if (!hasdecimal) moneyTextExfc = moneyTextExfc.Replace(".00", "");
                }
                else
                {
                    // With a dot-decimal culture, the text already has a comma for thousands and a
                    // dot for decimals, so it is kept.
                    moneyTextExfc = moneyTextFc;
                    if (!hasdecimal) moneyTextExfc = moneyTextExfc.Replace(".00", "");
                }
                // The "0,0" pattern pads single-digit values with a leading zero. Dropping the
                // first character turns "05.00" into "5.00". Zero is excluded and keeps its
                // padding here.
                if (money < 10 && money > 0)
                {
                    moneyTextExfc = moneyTextExfc.Substring(1, moneyTextExfc.Length - 1);
                }
                return moneyTextExfc;
            }
            else
            {
                string moneyText = "";
                // Outside export mode, the hasdecimal argument is ignored and replaced by
                // isquantity. Only quantities keep their decimals.
                if (isquantity) hasdecimal = true;
                else hasdecimal = false;
                // The same pattern is formatted with the current culture. The last three
                // characters reveal the decimal separator.
                var mc = string.Format("{0:0,0.00}", money);
                // Domestic amounts use a dot for thousands and a comma for decimals. With a
                // dot-decimal culture, 1234 gives "1,234.00", which is swapped to "1.234,00" and
                // then trimmed to "1.234".
                if (mc[mc.Length - 3] == '.')
                {
                    moneyText = mc.Replace(",", "-").Replace(".", ",").Replace("-", ".");
                    if (!hasdecimal) moneyText = moneyText.Replace(",00", "");
                }
                else
                {
                    // A comma-decimal culture already gives the domestic layout, so the text is
                    // used as formatted.
                    moneyText = mc;

                    if (!hasdecimal) moneyText = moneyText.Replace(",00", "");
                }
                // 5 goes through "05.00" to "05,00" to "05" and ends as "5".
                if (money < 10 && money > 0)
                {
                    moneyText = moneyText.Substring(1, moneyText.Length - 1);
                }
                // Zero comes out of the format as "00.00" and ends here as "00", so it is reduced
                // to a single "0".
                if (moneyText == "00") moneyText = "0";
                return moneyText;
            }

        }

        /// <summary>
        /// Fills the change-store templates from the CHANGE_STORE and CHANGE_STORE_DESCRIPTION
        /// tables. The date goes into strRptData, while the title and customer text go into the
        /// strReportData field. At the call site both name the same storage.
        /// </summary>
        private void InventoryChangeStoreSummary(DataSet dsData, ref ReportManager.ReportData strRptData)
        {
            // A null data set leaves every template unchanged.
            if (dsData != null)
            {
                var nation = BaseSingleton<Config>.Instance.configData.languages;
                // Only the first CHANGE_STORE row is read, so the table must hold at least one
                // row.
                var refNo = dsData.Tables["CHANGE_STORE"].Rows[0]["CHANGE_STORE_NO"].ToString();
                var refDate = dsData.Tables["CHANGE_STORE"].Rows[0]["CHANGE_STORE_YMD"].ToString();

                string exDes = string.Empty;
                // CHANGE_TYPE must be integer text, or Convert.ToInt32 throws FormatException.
                int changeType = Convert.ToInt32(dsData.Tables["CHANGE_STORE"].Rows[0]["CHANGE_TYPE"].ToString());

                // _sDateInfo receives {0} as the date in dd/MM/yyyy and {1} as the reference
                // number. refDate must parse with DateTime.Parse in the current culture.
                strRptData._sDateInfo = string.Format(strRptData._sDateInfo, DateTime.Parse(refDate).ToString("dd/MM/yyyy"), refNo);

                // A change type outside the three known values leaves the title unchanged.
                switch (changeType)
                {
                    case (int)ChangeType.INVENTORY:
                        // ToUpper uses the current culture, so the title's casing follows the
                        // machine's culture rules.
                        strReportData._sTitle = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_06", true).ToUpper());
                        break;
                    case (int)ChangeType.CHITINFO:
                        strReportData._sTitle = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_07", true).ToUpper());
                        break;
                    case (int)ChangeType.MIX:
                        strReportData._sTitle = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_08", true).ToUpper());
                        break;
                }

                foreach (DataRow row in dsData.Tables["CHANGE_STORE_DESCRIPTION"].Rows)
                {
                    // The description whose LANG_TYPE equals the current language is used. If
                    // several match, the last one wins, and if none match it stays empty.
                    if(row["LANG_TYPE"].ToString().Equals(nation)) exDes = row["DESCRIPTION"].ToString();
                }

                // _sCustomInfo receives the chosen description as {0}. If no language matched, it
                // receives an empty string.
                strReportData._sCustomInfo = string.Format(strReportData._sCustomInfo, exDes);

            }

        }

    }
}
