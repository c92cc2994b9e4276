/*
 * Switches the main form between a company's base database and its alternate prefixed database
 * (c133_ in the 48 setup, c200_ otherwise), and keeps menus, captions, title and background panels
 * in step with the switch. check_DataBase looks up the schema for each variant, and setMenuDBInfo
 * hides the switch items unless both schemas exist, then writes the current and target database
 * labels. btn_ChangeDB_ItemClick and changeDecisionType both close every MDI child, set
 * DBConnectManager.Instance.type_DB and call init. If the company connection check then passes,
 * they rebuild menus and captions; otherwise the top menus are disabled. Common.is133 and
 * Common.is200 mirror type_DB and drive changeBackgroundImage and the prompt in
 * changeDecisionType.
 */
using System;
using System.Data;
using System.Windows.Forms;



using AM_Net_Manager;


using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraBars;
using DevExpress.Utils;

using Utils;

// 2015-12-16 Title 변경
// 2016-07-28 데이터베이스 정보 switch
// 2016-08-19 btn_ChangeDB_ItemClick 수정

namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        // 2016-07-28 데이터베이스 정보
        #region private setMenuDBInfo()
        private void setMenuDBInfo()
        {
            // Both variants' schemas must exist for the switch to be offered. "C48" and "C15" get
            // no prefix in check_DataBase, so those checks test the base am_ schema.
            if (is48)
            {
                if (!check_DataBase("C48"))
                {
                    TS_DB.Visibility = BarItemVisibility.Never;
                    TSDecision.Visibility = BarItemVisibility.Never;
                }
                else if (!check_DataBase("C133"))
                {
                    TS_DB.Visibility = BarItemVisibility.Never;
                    TSDecision.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                if (!check_DataBase("C200"))
                {
                    TS_DB.Visibility = BarItemVisibility.Never;
                    TSDecision.Visibility = BarItemVisibility.Never;
                }
                else if (!check_DataBase("C15"))
                {
                    TS_DB.Visibility = BarItemVisibility.Never;
                    TSDecision.Visibility = BarItemVisibility.Never;
                }
            }
            // 2016-07-28
            initLanguages();
            // 2021-10-27 C133_ 프로젝트 추가
            string type_DB = DBConnectManager.Instance.type_DB;
            // The labels come from type_DB, not from the Common flags. Example in the 48 setup:
            // type_DB "c133_" gives currentDB TS_DBInfo133 and changeDB TS_DBInfo48, and any other
            // value, including empty, gives the reverse.
            if (is48)
            {
                currentDB = (type_DB.Equals("c133_") == true ) ? LanguageManager.Instance.getLanguage("TS_DBInfo133") : LanguageManager.Instance.getLanguage("TS_DBInfo48");
                changeDB = (type_DB.Equals("c133_") == true) ? LanguageManager.Instance.getLanguage("TS_DBInfo48") : LanguageManager.Instance.getLanguage("TS_DBInfo133"); ;
            }
            else
            {
                currentDB = (type_DB.Equals("c200_") == true ) ? LanguageManager.Instance.getLanguage("TS_DBInfo200") : LanguageManager.Instance.getLanguage("TS_DBInfo15");
                changeDB = (type_DB.Equals("c200_") == true) ? LanguageManager.Instance.getLanguage("TS_DBInfo15") : LanguageManager.Instance.getLanguage("TS_DBInfo200"); ;
            }
            // changeDB is also read later by btn_ChangeDB_ItemClick to build its confirmation
            // prompt.
            TS_DB.Caption += currentDB;
            btn_ChangeDB.Caption += LanguageManager.Instance.getLanguage("nf_changeDBInfo") + " " + changeDB;
            // 2016-12-15
            this.Text = this.baseTitle;
            // Text was just reset to baseTitle, so calling this again after each switch leaves
            // only one database suffix on the title.
            this.Text += " - " + currentDB;
        }
        #endregion

        /// <summary>
        /// Opens the C200 conversion dialog modally and reports true only when it closes with OK.
        /// </summary>
        private bool createDataBase_C200()
        {
            frmConvertC200Manager frmC200Custody = new frmConvertC200Manager();
            DialogResult result = DialogResult.None;
            result = frmC200Custody.ShowDialog();
            return result == DialogResult.OK;
        }
        /// <summary>
        /// Refuses to start the C133 conversion unless the closing data from getEtcData_info (query
        /// id 14) has a row whose close_ymd matches the month in the filter. Otherwise it shows the
        /// closing-month message and returns false without opening the dialog.
        /// </summary>
        private bool createDataBase_C133()
        {
            // 2016-12-12 1612 마감여부 체크
            System.Data.DataTable dt = null;
            string query = Net_Procedur.Instance.getSQLQuery("getEtcData_info", 14, Config.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            dt = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);
            DataRow[] aprows = dt.Select("close_ymd = '201612'");
            // 1612 마감여부 체크
            if (aprows.Length == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msg_CloseMonth_201612"), "Notification", MessageBoxExButton.OK);

                return false;
            }

            frmConvertC133Manager frmC133Custody = new frmConvertC133Manager();
            DialogResult result = DialogResult.None;
            result = frmC133Custody.ShowDialog();
            return result == DialogResult.OK;
        }
        /// <summary>
        /// Sets the enabled state on the sub menu behind each top-level link of barMenu. The switch
        /// handlers call it with false to lock the menus when the new connection fails.
        /// </summary>
        private void setMenuEnable(bool status)
        {
            foreach (BarItemLink item in barMenu.ItemLinks)
            {
                BarSubItem BSItem = item.Item as BarSubItem;
                BSItem.Enabled = status;
            }
        }
        private void btn_ChangeDB_ItemClick(object sender, ItemClickEventArgs e)
        {
            string type_DB = DBConnectManager.Instance.type_DB;
            // changeDB is the label left by the last setMenuDBInfo call, so the prompt names the
            // database being switched to. Answering No skips the switch, but the flag refresh and
            // data correction below still run.
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("nf_changeDBInfo") + " " + changeDB, "Question", MessageBoxExButton.YESNO) == MessageBoxExResult.YES)
            {
                // Child forms are closed before init rebinds the connection, so no open form is
                // left on the previous database.
                foreach (Form childfrm in this.MdiChildren)
                {
                    childfrm.Close();
                }
                // This handler toggles between "c133_" and no prefix in the 48 setup, otherwise
                // between "c200_" and no prefix.
                string type_DB_ = this.is48 ? (type_DB.Equals("c133_") == true ? string.Empty : "c133_") : (type_DB.Equals("c200_") == true ? string.Empty : "c200_");
                // The prefix is set first, then init and checkDBCompanyConnect run. On failure the
                // new prefix stays set and only the menus are disabled.
                DBConnectManager.Instance.type_DB = type_DB_;
                DBConnectManager.Instance.init();

                if (DBConnectManager.Instance.checkDBCompanyConnect())
                {
                    updateUI_Menus(barMenu.ItemLinks, "");
                    setMenuDBInfo();
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish"), "Notification", MessageBoxExButton.OK);
                } else
                    setMenuEnable(false);
            }
            // Runs whether or not the user confirmed, so is200 and is133 always follow the current type_DB.
            Common.is200 = DBConnectManager.Instance.type_DB.Equals("c200_");
            Common.is133 = DBConnectManager.Instance.type_DB.Equals("c133_");
            // 2021-12-23 데이터 보정
            Account_C200_Manager.AccountInfoConvert();
        }

        /// <summary>
        /// Each note handler returns early when its target is already active and otherwise defers
        /// to changeDecisionType, which picks the target from the Common flags, not from the
        /// clicked item. The C200 and C133 items compare type_DB with their own prefix; the
        /// Decision15 and Decision48 items return when type_DB is empty, meaning the base database
        /// is already in use.
        /// </summary>
        private void TSAMNote_C200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string db = DBConnectManager.Instance.type_DB;
            if (db == "c200_") return;

            changeDecisionType();
        }

        private void TSAMNote_C133_ItemClick(object sender, ItemClickEventArgs e)
        {
            string db = DBConnectManager.Instance.type_DB;
            if (db == "c133_") return;

            changeDecisionType();
        }

        private void TSAMNote_Decision15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string db = DBConnectManager.Instance.type_DB;
            if (string.IsNullOrEmpty(db)) return;

            changeDecisionType();
        }

        private void TSAMNote_Decision48_ItemClick(object sender, ItemClickEventArgs e)
        {
            string db = DBConnectManager.Instance.type_DB;
            if (string.IsNullOrEmpty(db)) return;

            changeDecisionType();
        }

        // 2021-08-26 결정용 <-> C133 전환 상태값 변경
        public void changeDecisionType()
        {
            // The prompt names the opposite of the current state. Example: with is48 and
            // Common.is133 false it shows TSAMNote_C133; with is133 true it shows
            // TSAMNote_Decision48.
            string type = string.Empty;
            if (this.is48)
                type = Common.is133 ? LanguageManager.Instance.getLanguage("TSAMNote_Decision48") : LanguageManager.Instance.getLanguage("TSAMNote_C133");
            else
                type = Common.is200 ? LanguageManager.Instance.getLanguage("TSAMNote_Decision15") : LanguageManager.Instance.getLanguage("TSAMNote_C200");
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("nf_changeDBInfo") + " " + type, "Question", MessageBoxExButton.YESNO) == MessageBoxExResult.YES)
            {
                foreach (Form childfrm in this.MdiChildren)
                {
                    childfrm.Close();
                }
                // The new prefix is derived from the Common flag, not from type_DB. The flag
                // therefore has to match type_DB on entry for the toggle to land where the prompt
                // said.
                if (this.is48)
                    DBConnectManager.Instance.type_DB = Common.is133 ? string.Empty : "c133_";
                else
                    DBConnectManager.Instance.type_DB = Common.is200 ? string.Empty : "c200_";
                DBConnectManager.Instance.init();

                if (DBConnectManager.Instance.checkDBCompanyConnect())
                {
                    updateUI_Menus(barMenu.ItemLinks, "");
                    setMenuDBInfo();
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish"), "Notification", MessageBoxExButton.OK);
                }
                else
                    setMenuEnable(false);
                // 2021-08-24 C133_ 세팅
                if (this.is48)
                    Common.is133 = DBConnectManager.Instance.type_DB.Equals("c133_");
                else
                    Common.is200 = DBConnectManager.Instance.type_DB.Equals("c200_");
                // Only the flag for the active setup is refreshed. That happens before this call
                // because changeBackgroundImage reads the flags to pick the panel.
                changeBackgroundImage();
                // 2021-12-23 데이터 보정
                Account_C200_Manager.AccountInfoConvert();
            }
        }

        // 2021-08-24 C133_, C200_ 배경색 변경
        private void changeBackgroundImage()
        {
            // 2021-10-27 C133_ 프로젝트 추가
            this.panel1_Basic.Visible = false;
            // For any combination of is48 and the flags, exactly one of the four panels is shown:
            // is48 selects the D48/C133 pair or the D15/C200 pair, and the matching flag picks
            // within the pair.
            this.panel1_D48.Visible = (!Common.is133 && this.is48);
            this.panel2_C133.Visible = (Common.is133 && this.is48);
            this.panel1_D15.Visible = (!Common.is200 && !this.is48);
            this.panel2_C200.Visible = (Common.is200 && !this.is48);
        }

        // 2016-08-02 C200_ 전환 재게
        private void TSConvertC200Again_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 2021-01-08 마감월 재전한 방지
            string DateC200 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
            // Only the first six characters of the start date are passed to Common.IsClosed. If
            // that period is closed, the conversion is refused with Msg_Close_Month.
            DateC200 = DateC200.Substring(0, 6);
            if (Common.IsClosed(DateC200))
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                return;
            }

            // Passes true to the converter, unlike createDataBase_C200, which uses the
            // parameterless constructor.
            frmConvertC200Manager frmC200Custody = new frmConvertC200Manager(true);
            DialogResult result = DialogResult.None;
            result = frmC200Custody.ShowDialog();
        }
        // 2021-10-27 C133_ 프로젝트 추가
        private void TSConvertC133Again_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 2021-01-08 마감월 재전한 방지
            string DateC133 = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
            // Same closed-period check as the C200 path, using the C133 start date.
            DateC133 = DateC133.Substring(0, 6);
            if (Common.IsClosed(DateC133))
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                return;
            }

            frmConvertC133Manager frmC133Custody = new frmConvertC133Manager(true);
            DialogResult result = DialogResult.None;
            result = frmC133Custody.ShowDialog();
        }

        // 2023-02-14 DB 존재 유무 check
        private bool check_DataBase(string type)
        {
            // Maps "C200" to c200_ and "C133" to c133_. Any other type, such as "C48" or "C15",
            // keeps the empty prefix and checks the base schema.
            string db = type.Equals("C200") ? "c200_" : string.Empty;
            if (type.Equals("C133")) db = "c133_";
            // Backslashes and single quotes are doubled so the company code stays inside the
            // quoted SQL literal, and a null code becomes empty. Example: type "C133" with code
            // AB'1 yields SCHEMA_NAME = 'am_c133_AB''1'.
            string companyCD_ = (Config.Instance.configData.companyCD ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            string query = "SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = 'am_" + db + companyCD_ + "'";
            // The lookup runs on the manager connection, not the company one. Any row in the first
            // result table means the schema is present.
            DataSet ds = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager);
            if (ds.Tables[0].Rows.Count > 0) return true;
            return false;
        }
    }
}
