/*
 * Formats a date as year-month, year-month-day, or date and time, with a separator the caller
 * chooses. Each public method passes its pattern to Result, which clones the current UI culture
 * and sets its date separator. The cloning leaves the shared culture unchanged.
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
            return Result(date, "yyyy/MM", symbol);
        }

        /// <summary>
        /// format yyyy/MM/dd
        /// </summary>
        /// <param name="date"></param>
        /// <param name="symbol">"/"" or "-"</param>
        /// <returns></returns>
        public static string ToYMD(this DateTime date, string symbol = "-")
        {
            return Result(date, "yyyy/MM/dd", symbol);
        }
        public static string ToYMDHMS(this DateTime date, string symbol = "-")
        {
            // Only the "/" marks follow symbol; the ":" marks use the culture's time separator.
            return Result(date, "yyyy/MM/dd HH:mm:ss", symbol);
        }

        private static string Result(this DateTime date,string format,string symbol)
        {
            string res = string.Empty;
            // 복제한 문화권에만 구분자 설정
            CultureInfo culture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
            // "/" in a custom pattern means the culture's date separator, so ToYM(".") yields text
            // shaped "yyyy.MM".
            culture.DateTimeFormat.DateSeparator = symbol;
            try
            {
                res = date.ToString(format, culture);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            // Stays empty if formatting threw.
            return res;
        }
    }
}
