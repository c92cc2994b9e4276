using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;
using Utils;
using ValvaVio.ExcelClass;
using static ValvaVio.ReportManager;
using System.Globalization;
using System.Threading;
using System.Data;

namespace ValvaVio.ReportExportClass
{
    partial class VATExportClass
    {
        /// <summary>
        /// Returns true only when all eight invoice columns and the party columns are empty. A
        /// DBNull value converts to an empty string, so it counts as empty. A missing column name
        /// makes the indexer throw.
        /// </summary>
        bool checkRowEmpty( DataRow row, string type )
        {
            bool invoiceEmpty, partyEmpty;

            invoiceEmpty = partyEmpty = false;


            if (string.IsNullOrEmpty(row["INVOICE_NM"].ToString()) && string.IsNullOrEmpty(row["SERIAL_NO"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NO"].ToString()) && string.IsNullOrEmpty(row["VAT_YMD"].ToString()) &&
                string.IsNullOrEmpty(row["DESCRIPTION"].ToString()) && string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NUM"].ToString()) && string.IsNullOrEmpty(row["ETC"].ToString()))
            {
                invoiceEmpty = true;
            }

            // Only the exact string "SELL" checks the buyer columns. Any other value, including
            // null, checks the three seller columns.
            if (type == "SELL")
            {
                if (string.IsNullOrEmpty(row["BUYER_NM"].ToString()) && string.IsNullOrEmpty(row["BUY_DUTYNO"].ToString()))
                {
                    partyEmpty = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(row["SALE_NM"].ToString()) && string.IsNullOrEmpty(row["SALE_DUTYNO"].ToString()) &&
                    string.IsNullOrEmpty(row["DUTY_RATE"].ToString()))
                {
                    partyEmpty = true;
                }
            }

            if (invoiceEmpty && partyEmpty)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same test as checkRowEmpty, but INVOICE_NM, SERIAL_NO and DESCRIPTION are ignored. A row
        /// holding only a description therefore counts as empty here but not in checkRowEmpty.
        /// </summary>
        bool checkRowEmptyNO119(System.Data.DataRow row, string type)
        {
            bool invoiceEmpty, partyEmpty;

            invoiceEmpty = partyEmpty = false;


            if (string.IsNullOrEmpty(row["VAT_NO"].ToString()) && string.IsNullOrEmpty(row["VAT_YMD"].ToString()) &&
                 string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NUM"].ToString()) && string.IsNullOrEmpty(row["ETC"].ToString()))
            {
                invoiceEmpty = true;
            }

            if (type == "SELL")
            {
                if (string.IsNullOrEmpty(row["BUYER_NM"].ToString()) && string.IsNullOrEmpty(row["BUY_DUTYNO"].ToString()))
                {
                    partyEmpty = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(row["SALE_NM"].ToString()) && string.IsNullOrEmpty(row["SALE_DUTYNO"].ToString()) &&
                    string.IsNullOrEmpty(row["DUTY_RATE"].ToString()))
                {
                    partyEmpty = true;
                }
            }

            if (invoiceEmpty && partyEmpty)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Null, empty or whitespace input returns 0. Unparsable input also returns 0 after showing
        /// and tracing the error, so callers cannot tell a failure from a real zero.
        /// </summary>
        private double ToDouble(string str)
        {
            double dbl = 0;

            if (StringUtil.IsNullOrWhiteSpace(str)) str = "0";

            try
            {
                // Copies only the decimal and group separators from the current culture. Under
                // en-US, "1,234.5" parses to 1234.5.
                System.Globalization.NumberFormatInfo nfInfo = new System.Globalization.NumberFormatInfo();
                nfInfo.NumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                nfInfo.NumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                dbl = Convert.ToDouble(str, nfInfo);
            }
            catch (Exception ex)
            {
                string msg = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                Ne_MessageBox.Instance.show(msg, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
            }

            return dbl;
        }

    }
}
