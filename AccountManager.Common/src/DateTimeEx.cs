/*
 * Formats a DateTime as a year-month, short-date or full date-time string, using a date separator
 * that the caller chooses. All three public helpers go through Result. Result sets the separator
 * on the current thread's UI culture and formats with that culture. The change stays on the thread
 * after the call, so the thread's later date formatting uses the same separator.
 */
using System;
using System.Globalization;
using Utils;

namespace AccountManager
{
    public static class DateTimeEx
    {
        /// <summary>
        /// format yyyy/MM
        /// </summary>
        /// <param name="date"></param>
        /// <param name="symbol">"/" or "-"</param>
        /// <returns></returns>
        public static string ToYM(this DateTime date, string symbol = "-")
        {
            return Result(date, "y", symbol);
        }

        /// <summary>
        /// format yyyy/MM/dd
        /// </summary>
        /// <param name="date"></param>
        /// <param name="symbol">"/"" or "-"</param>
        /// <returns></returns>
        public static string ToYMD(this DateTime date, string symbol = "-")
        {
            return Result(date, "d", symbol);
        }
        public static string ToYMDHMS(this DateTime date, string symbol = "-")
        {
            return Result(date, "G", symbol);
        }

        /// <summary>
        /// The "/" in a culture's pattern is replaced by DateSeparator, so the output order comes
        /// from the culture, not from the summaries above. For a culture whose short date is
        /// M/d/yyyy, "d" with "-" gives M-d-yyyy. A year-month pattern without "/" ignores symbol.
        /// </summary>
        private static string Result(this DateTime date,string format,string symbol)
        {
            // Stays empty when formatting throws, so callers get "" rather than an exception.
            string res = string.Empty;
            // 읽기 전용 문화권이면 복제 후 설정
            if (CultureInfo.CurrentUICulture.IsReadOnly)
                System.Threading.Thread.CurrentThread.CurrentUICulture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
            // A read-only culture would throw on this assignment, which is why it is cloned onto
            // the thread first.
            CultureInfo.CurrentUICulture.DateTimeFormat.DateSeparator = symbol;
            try
            {
                res = date.ToString(format, CultureInfo.CurrentUICulture);
            }
            catch (Exception ex)
            {
                // Shows and traces the error, then falls through to return the empty result.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            return res;
        }
    }
}
