/*
 * Static helpers turn loosely typed values into numbers and dates, either returning a default or
 * reporting success as a bool, and pick date format strings by language code. Each date converter
 * rebuilds its input into the shared formatDate pattern before parsing, and its matching Is...
 * check tries the same rebuild inside a try.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager.Forms.InformationManagement.CommonUtils
{
    public class IOCommonUtils
    {
		/// <summary>
		/// Target pattern for ParseExact in the four date methods, so every input is rearranged and
		/// zero-padded to fit it.
		/// </summary>
		private static string formatDate = "MM/dd/yyyy";

		public static int AsInt(object value)
		{
			int ret = 0;
			// TryParse leaves ret at 0 on failure, so null, "abc" and "0" all give 0.
			if (value != null) int.TryParse(value.ToString(), out ret);
			return ret;
		}

		public static bool IsInt(object value)
		{
			bool ret = true;
			try
			{
				// A null value throws here inside the try, so it also gives false.
				int.Parse(value.ToString());
			}
			catch (Exception)
			{
				ret = false;
			}

			return ret;
		}

		public static double ToDouble(string str)
		{
			double dResult = 0;
			// Blank input is treated as 0 rather than as an error.
			if (StringUtil.IsNullOrWhiteSpace(str))
				str = "0";

			try
			{
				var setCultureInfo = new System.Globalization.NumberFormatInfo();
				// Comma is the decimal separator and dot groups thousands, so "1.234,5" converts
				// to 1234.5 whatever the machine culture.
				setCultureInfo.NumberDecimalSeparator = ",";
				setCultureInfo.NumberGroupSeparator = ".";
				dResult = Convert.ToDouble(str, setCultureInfo);
			}
			catch (Exception ex)
			{
				string message = "String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
				// On failure the user sees a dialog, the error is traced, and 0 is returned.
				BaseSingleton<Ne_MessageBox>.Instance.show(message, "error", MessageBoxExButton.OK);
				BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, message);
			}
			return dResult;
		}

		public static double AsDouble(object value)
		{
			double ret = 0;
			if (value != null) double.TryParse(value.ToString(), out ret);
			return ret;
		}

		public static bool IsDouble(object value)
		{
			bool ret = true;
			try
			{
				double.Parse(value.ToString());
			}
			catch (Exception)
			{
				ret = false;
			}

			return ret;
		}

		public static DateTime ConvertToDateTime(object value)
		{
			string[] strArr = value.ToString().Split('/');
			// Swaps and pads the first two parts, so "5/3/2021" becomes "03/05/2021", which is 5
			// March 2021; the input order is therefore day/month/year.
			string strDateTime = string.Format("{0}/{1}/{2}", strArr[1].PadLeft(2, '0'), strArr[0].PadLeft(2, '0'), strArr[2]);
			return DateTime.ParseExact(strDateTime, formatDate, CultureInfo.InvariantCulture);
		}

		public static bool IsFormatDateTime(object value)
		{
			string strValue = value.ToString();
			if (strValue == string.Empty) return false;

			string[] strArr = strValue.Split('/');
			// With fewer than three parts the indexing below would fail; parts after the third are
			// ignored.
			if (strArr.Count() < 3) return false;

			bool ret = true;
			try
			{
                string strDateTime = string.Format("{0}/{1}/{2}", strArr[1].PadLeft(2, '0'), strArr[0].PadLeft(2, '0'), strArr[2]);
                DateTime dTime = DateTime.ParseExact(strDateTime, formatDate, CultureInfo.InvariantCulture);
            }
            catch (Exception)
			{
				ret = false;
			}

			return ret;
		}

        public static DateTime ConvertYearMonthToDateTime(object value)
        {
            string[] strArr = value.ToString().Split('/');
            // The input is month/year and the day is fixed at 1, so "3/2021" gives 1 March 2021.
            string strDateTime = string.Format("{0}/01/{1}", strArr[0].PadLeft(2, '0'), strArr[1]);
            return DateTime.ParseExact(strDateTime, formatDate, CultureInfo.InvariantCulture);
        }

        public static bool IsFormatYearMonth(object value)
        {
            string strValue = value.ToString();
            if (strValue == string.Empty) return false;

            string[] strArr = strValue.Split('/');
            if (strArr.Count() < 2) return false;

            bool ret = true;
            try
            {
                string strDateTime = string.Format("{0}/01/{1}", strArr[0].PadLeft(2, '0'), strArr[1]);
                DateTime dTime = DateTime.ParseExact(strDateTime, formatDate, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        public static string getDateTimeFormat()
        {
            // The language code comes from the shared config, and unknown codes fall through to
            // the default.
            string culture = BaseSingleton<AccountManager.Config>.Instance.configData.languages;
            string dateFormat = string.Empty;
            switch (culture)
            {
                case "KOR":
                    dateFormat = "yyyy-MM-dd";
                    break;
                case "ENG":
                    dateFormat = "MM-dd-yyyy";
                    break;
                case "VIET":
                    dateFormat = "dd-MM-yyyy";
                    break;
                default:
                    dateFormat = "yyyy-MM-dd";
                    break;
            }
            return dateFormat;
        }

        public static string getDateFormat(string culture)
        {
            // Takes the same codes as getDateTimeFormat but uses slash separators, and its default
            // is day-first rather than year-first.
            string dateFormat = string.Empty;
            switch (culture)
            {
                case "KOR":
                    dateFormat = "yyyy/MM/dd";
                    break;
                case "ENG":
                    dateFormat = "MM/dd/yyyy";
                    break;
                case "VIET":
                    dateFormat = "dd/MM/yyyy";
                    break;
                default:
                    dateFormat = "dd/MM/yyyy";
                    break;
            }
            return dateFormat;
        }
    }
}
