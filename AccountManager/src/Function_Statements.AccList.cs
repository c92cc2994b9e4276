/*
 * Loads the chart of accounts: queries acclist_info for each account code, its Korean, English and
 * Vietnamese titles and input flag, limited to the current global decision value, and returns the
 * company database result.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using AccountManager.Class;
using AM_Net_Manager;

using Utils;

namespace AccountManager
{
    public partial class Function_Statements
    {
        //계정과목테이블을 가져옴
        public static DataSet LoadAccList()
        {
            // The explicit null check keeps rows with no isdel value, which the <> comparison
            // alone would drop.
            string qry = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET, ISABLEINPUT FROM acclist_info where (isdel is null or isdel<>'1') and decision={0}",
                    BaseSingleton<GlobalData>.Instance.data.decision);
            // Runs against the company database.
            return BaseSingleton<Net_Procedur>.Instance.execute(qry, Net_DB.Net_DB_Company);
        }
    }
}
