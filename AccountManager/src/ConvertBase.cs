/*
 * Extension methods that turn a comma-separated list of code prefixes into a parenthesised SQL
 * LIKE or NOT LIKE filter on the DEBIT, ACC_CD or CSD_ACC_CD column, format numeric values, and
 * step or zero-pad the last dot-separated segment of an order code. Each filter builder doubles
 * single quotes, splits on commas, and joins one prefix clause per piece with the caller's joiner.
 * The methods share no state and can be called in any order.
 */
using System;
using System.Linq;

namespace AccountManager
{
    public static class ConvertBase
    {
        /// <summary>
        /// Example: "11,12" gives "(DEBIT LIKE '11%' OR DEBIT LIKE '12%')". An empty input still
        /// splits into one empty piece, giving "(DEBIT LIKE '%')".
        /// </summary>
        public static string DEBIT_LIKE(this string input, string or = " OR ")
        {
            // Doubling quotes keeps a quote inside a code within the SQL string literal. A null
            // input throws here.
            input = input.Replace("'", "''");
            string[] split = input.Split(',');
            // String.Split always returns at least one element, so input without commas keeps this
            // single clause.
            string rs = "(DEBIT LIKE '" + input + "%')";
            if (split.Length > 1)
            {
                rs = "(DEBIT LIKE '" + split[0] + "%'";
                for (int i = 1; i < split.Length; i++)
                {
                    rs += or + "DEBIT LIKE '" + split[i] + "%'";
                }
                rs += ")";
            }
            return rs;
        }
           /// <summary>
           /// Null or empty input returns "0" without applying the format. Any other value goes
           /// through double.Parse, which uses the current culture and throws on non-numeric text.
           /// Example: 1234.5 with "N2" gives "1,234.50" under an en-US culture.
           /// </summary>
           public static string Parse(this object input, string format)
        {
            if (input == null || input.ToString() == string.Empty) return "0";
            return double.Parse(input.ToString()).ToString(format);
        }
        
        
        public static string ACC_CD_LIKE(this string input, string or = " OR ")
        {
            input = input.Replace("'", "''");
            string[] split = input.Split(',');
            string rs = "(ACC_CD LIKE '" + input + "%')";
            if (split.Length > 1)
            {
                rs = "(ACC_CD LIKE '" + split[0] + "%'";
                for (int i = 1; i < split.Length; i++)
                {
                    rs += or + "ACC_CD LIKE '" + split[i] + "%'";
                }
                rs += ")";
            }
            return rs;
        }

        /// <summary>
        /// The pieces are joined with AND, so a row passes only if it avoids every prefix. Example:
        /// "1,2" gives "(ACC_CD NOT LIKE '1%' AND ACC_CD NOT LIKE '2%')".
        /// </summary>
        public static string ACC_CD_NOT_LIKE(this string input, string and = " AND ")
        {
            input = input.Replace("'", "''");
            string[] split = input.Split(',');
            string rs = "(ACC_CD NOT LIKE '" + input + "%')";
            if (split.Length > 1)
            {
                rs = "(ACC_CD NOT LIKE '" + split[0] + "%'";
                for (int i = 1; i < split.Length; i++)
                {
                    rs += and + "ACC_CD NOT LIKE '" + split[i] + "%'";
                }
                rs += ")";
            }
            return rs;
          }
        public static string CSD_ACC_CD_NOT_LIKE(this string input, string and = " AND ")
        {
            input = input.Replace("'", "''");
            string[] split = input.Split(',');
            string rs = "(CSD_ACC_CD NOT LIKE '" + input + "%')";
            if (split.Length > 1)
            {
                rs = "(CSD_ACC_CD NOT LIKE '" + split[0] + "%'";
                for (int i = 1; i < split.Length; i++)
                {
                    rs += and + "CSD_ACC_CD NOT LIKE '" + split[i] + "%'";
                }
                rs += ")";
            }
            return rs;
          }

        public static string CSD_ACC_CD_LIKE(this string input, string or = " OR ")
        {
            input = input.Replace("'", "''");
            string[] split = input.Split(',');
            string rs = "(CSD_ACC_CD LIKE '" + input + "%')";
            if (split.Length == 1)
            {
                rs = "(CSD_ACC_CD LIKE '" + split[0] + "%')";
            }
            else if (split.Length > 1)
            {
                rs = "(CSD_ACC_CD LIKE '" + split[0] + "%'";
                for (int i = 1; i < split.Length; i++)
                {
                    rs += or + "CSD_ACC_CD LIKE '" + split[i] + "%'";
                }
                rs += ")";
            }
            return rs;
        }
         
        /// <summary>
        /// A null input becomes "" through string.Concat. That value does not parse as a number, so
        /// the result is "".
        /// </summary>
        public static string AUDIT_ORDER_NEXT(this object input)
        {
            var split = string.Concat(input).Split('.');
            string rs = string.Empty;
            if (split.Length > 0)
            {
                var numRS = split[split.Length - 1];
                //phần tử cuối của AUDIT_ORDER có thể là một chuỗi hoặc là một con số
                //nếu là con số thì sẽ xử lý tăng con số đó lên để tạo thành một AUDIT_ORDER mới
                //nếu không sẽ trả về rỗng.
                int next = 0;
                var isNum = int.TryParse(numRS, out next);
                if (isNum)
                {
                    rs = "";
                    for (int i = 0; i < split.Length - 1; i++)
                    {
                        rs += split[i] + ".";
                    }
                    // The value is incremented before padding. PadLeft(2) only sets a minimum
                    // width: "1.2.09" gives "1.2.10", "3" gives "04", and "1.99" gives "1.100".
                    rs += (++next).ToString().PadLeft(2, '0');
                }
            }
            return rs;
        }

        /// <summary>
        /// Applies the same segment handling as AUDIT_ORDER_NEXT, but pads without incrementing and
        /// returns the input text unchanged when the last segment is not an integer. Example: "1.5"
        /// with numPad 3 gives "1.005".
        /// </summary>
        public static string ToPadLeft(this object input, int numPad)
        {
            var split = string.Concat(input).Split('.');
            string rs = string.Concat(input);
            if (split.Length > 0)
            {
                var numRS = split[split.Length - 1];
                int next = 0;
                var isNum = int.TryParse(numRS, out next);
                if (isNum)
                {
                    rs = "";
                    for (int i = 0; i < split.Length - 1; i++)
                    {
                        rs += split[i] + ".";
                    }
                    rs += next.ToString().PadLeft(numPad, '0');
                }
            }
            return rs;
        }
    }
}
