/*
 * Extension methods for DevExpress DateEdit controls: one reads the edited value with the current
 * time as a fallback, and the other sets the display and edit formats from the current UI culture.
 */
using System;
using DevExpress.XtraEditors;

namespace AccountManager {
    public static class DateEditEx {
        public static DateTime GetDateTime(this DateEdit de) {
            // A null EditValue returns DateTime.Now instead of a stored date.
            if ( de.EditValue != null)
                return (DateTime) de.EditValue;
            else
                return DateTime.Now;
        }
        
        public static void DisplayFormatCountry(this DateEdit de) {

            string editFormat = "yyyy/MM/dd";

            string currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            de.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            de.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

            // Only vi-VN (day first) and en-US (month first) get their own display order; every
            // other culture shows year first.
            if( currentCulture.Equals("vi-VN"))
                    de.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            else if( currentCulture.Equals("en-US"))
                    de.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            else
                    de.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            
		    de.Properties.EditFormat.FormatString = editFormat;

            // The input mask copies the culture-based display format, not the fixed edit format.
            de.Properties.EditMask = de.Properties.DisplayFormat.FormatString;
        }

    }
}
