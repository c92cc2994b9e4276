/*
 * Extension methods that turn strings into numbers, format them and test their content. The three
 * converters share one path: blank input becomes "0", a NumberFormatInfo holding only the current
 * culture's decimal and group separators is built, and Convert parses with it. Any exception is
 * shown in a message box, written to the trace log at error level, and the converter returns 0, so
 * callers never see the exception. IsDouble uses the same separators through TryParse and reports
 * nothing.
 */
using System;
using System.Linq;
using Utils;
using System.Threading;
using System.Globalization;
namespace AccountManager
{
    public static class StringEx
    {
        /// <summary>
        /// Empty or whitespace input parses as 0. Parsing uses the current culture's decimal and
        /// group separators; on failure the user and the trace log are told, and 0 is returned.
        /// </summary>
        public static double ToDouble(this String str)
        {
            double iResult = 0;

            if (StringUtil.IsNullOrWhiteSpace(str))
                str = "0";

            try
            {
                // Only the two separators are copied from the current culture; all other format
                // settings come from a fresh NumberFormatInfo.
                NumberFormatInfo numberInfo = new NumberFormatInfo();
                numberInfo.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                numberInfo.NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

                iResult = Convert.ToDouble(str, numberInfo);
            }
            catch (System.Exception ex)
            {
                // The message holds the text as parsed, so blank input never reaches here; it
                // became "0" above.
                string msg = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
            }
            return iResult;
        }

        /// <summary>
        /// Convert.ToInt32 parses with integer style only, so "1,000" or "1.5" fails and gives 0
        /// after the message, and so does anything outside the Int32 range through
        /// OverflowException.
        /// </summary>
        public static int ToInt32(this String str)
        {
            int iResult = 0;

            if (StringUtil.IsNullOrWhiteSpace(str))
                str = "0";

            try
            {
                NumberFormatInfo numberInfo = new NumberFormatInfo();
                numberInfo.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                numberInfo.NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

                iResult = Convert.ToInt32(str, numberInfo);
            }
            catch (System.Exception ex)
            {
                string msg = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
            }

            return iResult;
        }

        /// <summary>
        /// Same rules as ToInt32 but with the Int64 range; "1.0" still fails and returns 0.
        /// </summary>
        public static long ToInt64(this String str)
        {
            long iResult = 0;

            if (StringUtil.IsNullOrWhiteSpace(str))
                str = "0";

            try
            {
                NumberFormatInfo numberInfo = new NumberFormatInfo();
                numberInfo.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                numberInfo.NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

                iResult = Convert.ToInt64(str, numberInfo);
            }
            catch (System.Exception ex)
            {
                string msg = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
            }
            return iResult;
        }

        public static string ToNumeric(this String str, string format = "#,##0")
        {
            string strResult = string.Empty;
            try
            {
                // This catch only sees errors raised while formatting; the result then stays an
                // empty string.
                strResult = str.ToDouble().ToString(format);
            }
            catch (System.Exception ex)
            {
                string msg = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
            }
            return strResult;
        }

        /// <summary>
        /// True when the string contains any entry of the list; an empty list gives false.
        /// </summary>
        public static bool ContainsList(this String str, string[] list)
        {
            // The list must not be null. Any empty entry matches every string, because
            // Contains("") is always true.
            foreach (string item in list)
            {
                if (str.Contains(item))
                    return true;
            }
            return false;
        }

        public static bool IsNullOrWhiteSpace(this String str)
        {
            return StringUtil.IsNullOrWhiteSpace(str);
        }

        /// <summary>
        /// True when the text reads as a number with the current culture's separators, as ToDouble
        /// reads it.
        /// </summary>
        public static bool IsDouble(this String str)
        {
            NumberFormatInfo numberInfo = new NumberFormatInfo();
            numberInfo.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            numberInfo.NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

            double value;
            return double.TryParse(str, NumberStyles.Float | NumberStyles.AllowThousands, numberInfo, out value);
        }

        /// <summary>
        /// yyyyMMdd (or a 10-character date) to DateTime, as Common.StringToDateTime.
        /// </summary>
        public static DateTime StringToDateTime(this String str)
        {
            return Common.StringToDateTime(str);
        }
    }


}
