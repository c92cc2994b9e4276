/*
 * Static helpers shared by the screens: number formats taken from the thread's UI culture, thin
 * forwarders to Common for date formats, date pickers and screen translation, a cached lookup from
 * enum values to their StringValueAttribute text, tolerant string-to-date and string-to-number
 * conversions, and emptiness checks for inventory input and output lists. The class is split into
 * two partial parts here. The enum lookup keeps a process-wide Hashtable that grows with each
 * distinct value it looks up for the first time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace AccountManager
{
    #region StringValue Attribute
    /// <summary>
    /// StringValue Attribute
    /// </summary>
    public class StringValueAttribute : Attribute
    {
        private string _value;

        public StringValueAttribute(string value)
        {
            _value = value;
        }

        /// <summary>
        /// Text that GetStringValue returns for an enum member marked with this attribute; it is
        /// fixed at construction and has no setter.
        /// </summary>
        public string Value
        {
            get { return _value; }
        }
    }
    #endregion StringValue Attribute

    public partial class AM_CommonAPI
    {
        #region 공통 변수 선언

        /// <summary>
        /// 국가별 통화 출력 형식
        /// </summary>
        public static NumberFormatInfo currThreadFormat
        {
            get
            {
                // Cloning gives a writable copy, so blanking the currency symbol leaves the
                // thread's culture untouched. Each read builds a new copy, and formatting with it
                // keeps the culture's grouping and decimal separators but shows no symbol.
                NumberFormatInfo nfi = (NumberFormatInfo)System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.Clone();
                nfi.CurrencySymbol = string.Empty;
                return nfi;
            }
        }

        /// <summary>
        /// 국가별 통화 표시 기호
        /// </summary>
        private static string currThreadFormatSysbol
        {
            get { return System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol; }
            set
            {
                // A read-only culture's NumberFormat cannot be written to, so the thread's UI
                // culture is first replaced by a writable clone. After that, the new symbol
                // applies to every later read on this thread.
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.IsReadOnly)
                    System.Threading.Thread.CurrentThread.CurrentUICulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentUICulture.Clone();
                System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol = value;
            }
        }

        public static DateTimeFormatInfo GetDateTimeFormat()
        { return Common.GetDateTimeFormat(); }

        /// <summary>
        /// 국가별 Format으로 변경함
        /// 예로 한국은 G 외 나머지는  MM/dd/yyyy hh:mm:ss tt
        /// </summary>
        /// <param name="_isMonthFormat">연월 형식을 따를지?</param>
        /// <param name="_dateTimePickers">적용시키고 싶은 DataTimePicker</param>
        public static void SetDataTimePickerForCountry(bool _isMonthFormat, params DateTimePicker[] _dateTimePickers)
        { Common.SetDataTimePickerofCountry(_isMonthFormat, _dateTimePickers); }


        /// <summary>
        /// 속성 Hashtable
        /// </summary>
        private static Hashtable _stringValues = new Hashtable();

        /// <summary>
        /// 폼에 있는 Control에 다국어 작업
        /// </summary>
        /// <param name="ctrls">Form의 Controls를 받는다</param>
        public static void UpdateUI(Control.ControlCollection ctrls)
        { Common.UpdateUI(ctrls, true); }

        #endregion 공통 변수 선언

        #region 계층구조 Helper method

        /// <summary>
        /// StringValueAttribute 속성을 가져온다.
        /// </summary>
        public static string GetStringValue(Enum value)
        {
            string output = null;
            Type type = value.GetType();

            // Boxed enum values compare by type and value as keys, so each attributed member of
            // each enum type is reflected over once and then served from the cache. Members
            // without the attribute are never cached and are reflected over on every call.
            if (_stringValues.ContainsKey(value))
                output = (_stringValues[value] as StringValueAttribute).Value;
            else
            {
                // The field is found by the member's name, so the value must be a named member of
                // its enum.
                System.Reflection.FieldInfo fi = type.GetField(value.ToString());
                StringValueAttribute[] attrs = fi.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
                // Only the first attribute is used; with none, output stays null and null is
                // returned.
                if (attrs.Length > 0)
                {
                    _stringValues.Add(value, attrs[0]);
                    output = attrs[0].Value;
                }
            }

            return output;
        }

        #endregion
    }

    #region StringDateTime, DateTimeString, AsDouble, IsDouble
    public partial class AM_CommonAPI
    {
        /// <summary>
        /// String타입으로 변환된 값을 DateTime타입으로 변환
        /// </summary>
        /// <param name="yyyymmdd">
        /// yyyymmdd
        /// yyyy-mm-dd
        /// </param>
        public static DateTime StringToDateTime(string yyyymmdd)
        {
            // Any length other than 8 or 10 falls through and returns today's date at midnight.
            DateTime returnValue = DateTime.Today;

            if (yyyymmdd.Length == 8)
            {
                // Eight characters are read as four year digits, two month digits and two day
                // digits, rejoined with slashes and parsed with the current culture; a string that
                // is not a date throws a FormatException.
                returnValue = Convert.ToDateTime(yyyymmdd.Substring(0, 4) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2));
            }
            else if (yyyymmdd.Length == 10)
            {
                // Ten characters, such as yyyy-mm-dd, are parsed with the thread's UI culture
                // instead.
                returnValue = Convert.ToDateTime(yyyymmdd, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }

            return returnValue;
        }

        /// <summary>
        /// Double 형변환
        /// </summary>
        public static double AsDouble(object value)
        {
            double ret = 0;

            // Null input and text that does not parse both give 0, since TryParse sets the out
            // value to 0 on failure; parsing uses the current culture's number format.
            if (object.ReferenceEquals(value, null) == false)
            {
                double.TryParse(value.ToString(), out ret);
            }

            return ret;
        }

        /// <summary>
        /// 숫자 여부 CHECK
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsDouble(object value)
        {
            double dValue = 0;

            try
            {
                // A null value fails at ToString, lands in the catch and is rethrown as a new
                // Exception that holds the original as its inner exception. Text that does not
                // parse simply returns false.
                return double.TryParse(value.ToString(), out dValue);
            }
            catch (Exception _err)
            {
                string messageString = "변환실패";
                throw new System.Exception(messageString, _err);
            }
        }

        /// <summary>
        /// For a non-null list the generic-type check holds, so the answer is whether Count is
        /// above zero; calling with null throws at GetType.
        /// </summary>
        public static bool hasDatas(List<setInventory_Input> _data)
        {
            List<setInventory_Input> typeTmp = _data;
            if (typeTmp.GetType().IsGenericType)
            {
                return typeTmp.Count > 0 ? true : false;
            }


            return CheckHasDatafromHasDataMethod(_data);

        }

        /// <summary>
        /// Same check for output rows: true when the list has one or more elements.
        /// </summary>
        public static bool hasDatas(List<setInventory_Output> _data)
        {
            List<setInventory_Output> typeTmp = _data;
            if (typeTmp.GetType().IsGenericType)
            {
                return typeTmp.Count > 0 ? true : false;
            }


            return CheckHasDatafromHasDataMethod(_data);

        }

        static bool CheckHasDatafromHasDataMethod(List<setInventory_Input> _data)
        {
            Type type = _data.GetType();
            System.Reflection.FieldInfo[] v = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            
            foreach (System.Reflection.FieldInfo info in v)
            {
                if (info.GetValue(_data).GetType() == typeof(string) || info.GetValue(_data).GetType() == typeof(char))
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(info.GetValue(_data).ToString()) == false)
                        return true;
                }

                if (info.GetValue(_data).GetType() == typeof(DateTime))
                {
                    if (Convert.ToDateTime(info.GetValue(_data)) > Convert.ToDateTime("2000-01-01 00:00:00"))
                        return true;
                }

                if ((info.GetValue(_data).GetType() == typeof(long)) || (info.GetValue(_data).GetType() == typeof(short)) || (info.GetValue(_data).GetType() == typeof(int)) ||
                    (info.GetValue(_data).GetType() == typeof(double)) || (info.GetValue(_data).GetType() == typeof(float)) || (info.GetValue(_data).GetType() == typeof(decimal)))
                {
                    if (info.GetValue(_data).ToString() != string.Empty)
                        return true;
                }
            }
            
            return false;
        }

        static bool CheckHasDatafromHasDataMethod(List<setInventory_Output> _data)
        {
            Type type = _data.GetType();
            System.Reflection.FieldInfo[] v = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);


            foreach (System.Reflection.FieldInfo info in v)
            {
                if (info.GetValue(_data).GetType() == typeof(string) || info.GetValue(_data).GetType() == typeof(char))
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(info.GetValue(_data).ToString()) == false)
                        return true;
                }

                if (info.GetValue(_data).GetType() == typeof(DateTime))
                {
                    if (Convert.ToDateTime(info.GetValue(_data)) > Convert.ToDateTime("2000-01-01 00:00:00"))
                        return true;
                }

                if ((info.GetValue(_data).GetType() == typeof(long)) || (info.GetValue(_data).GetType() == typeof(short)) || (info.GetValue(_data).GetType() == typeof(int)) ||
                    (info.GetValue(_data).GetType() == typeof(double)) || (info.GetValue(_data).GetType() == typeof(float)) || (info.GetValue(_data).GetType() == typeof(decimal)))
                {
                    if (info.GetValue(_data).ToString() != string.Empty)
                        return true;
                }
            }

            return false;
        }


    }
    #endregion
 
}
