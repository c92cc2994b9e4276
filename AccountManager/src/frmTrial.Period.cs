/*
 * Reads a date range and a currency type from the form's input controls, turns the dates into
 * strings and hands everything to the four-argument setDataProcess overload.
 */
using System;
using System.Windows.Forms;
using AM_Net_Manager;
using ValvaVio;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

namespace AccountManager
{
    public partial class frmTrial : DevExpress.XtraEditors.XtraForm
    {
        private void setDataProcess(System.Data.DataView dv)
        {
            // getResult is called once per date: element 0 is cast to the start date and element 1
            // to the end date, so a non-DateTime element makes the cast throw.
            DateTime BeginDate = (DateTime)ucDate11.getResult()[0];
            DateTime EndDate = (DateTime)ucDate11.getResult()[1];
            stDisplayCurrency result = ucFCType1.getResult();
            setDataProcess(dv, Common.DateTimeToString(BeginDate), Common.DateTimeToString(EndDate), result.FC_TYPE);
        }
    }
}
