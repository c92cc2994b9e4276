/*
 * Holds background status work for the main form. A patch-list loader reads an XML file from the
 * application folder. A long-running check loop updates status-bar captions through `Invoke` and
 * keeps a database session row alive. A handler restores the idle panels when the last MDI tab
 * closes. The loop shares flags with the rest of `frmMain`: `_bSystemChkThread` keeps it running,
 * `_bTroubleActive` and `_bLogOffCheck` gate session writes, and `_sRetSessionKey` links the first
 * insert to later updates.
 */
#pragma warning disable 219
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using AriaSecurity;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Helpers;
using Utils;
using System.Net.NetworkInformation;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Alerter;
namespace AccountManager
{
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// XML파일을 객체로 DeSerialize해서 객체를 리턴한다.
        /// </summary>
        private PatchFileList getPatchFile(string _patchFileName)
        {
            string sPath = AppDomain.CurrentDomain.BaseDirectory;

            //XML파일 맵핑
            XmlControler xml = new XmlControler();
            PatchFileList pfList = new PatchFileList();

            // The path is the application base directory joined directly with the given name, so a
            // relative name such as "patch.xml" resolves beside the executable.
            pfList = (PatchFileList)xml.DeSerializer((sPath + _patchFileName), typeof(PatchFileList));


            // Each file entry pairs with the hash at the same index, so unequal lengths make the
            // list unusable, and null is returned after the message.
            if (pfList.files.Length != pfList.hashs.Length)
            {
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show("PatchfileList Error!!! files != hashs", "error");

                return null;
            }

            return pfList;
        }
        #region 시스템 체크
        /// <summary>
        /// 시스템 체크 (네트워크,DB)
        /// </summary>
        public void _SystemCheckerThread()
        {
            string sNetWorkInfo = string.Empty; 
            string sQuery = "SELECT MAC_ADDR,IP_ADDR FROM am_manager.t_session_info where user_id = '{0}' ORDER by CURRENT_YMD DESC LIMIT 0,1";
            DataTable dt = null;
            DataSet ds = null;
            DataSet ds1 = null;
            string[] sMacAndIp = null;

            // The first column of the first row of `get_Interval` becomes the loop delay, which
            // `Thread.Sleep` treats as milliseconds. With no result tables the loop never starts.
            ds = BaseSingleton<Net_Procedur>.Instance.execute("call get_Interval()", Net_DB.Net_DB_Manager);

            if (ds == null || ds.Tables.Count <= 0)
                return;
            DataRow row = ds.Tables[0].Rows[0];
            _iSystemThreadInterval = int.Parse(row[0].ToString());

            // Runs until another part of the form clears `_bSystemChkThread`; the flag is read
            // once per pass, so stopping takes up to one interval.
            while (_bSystemChkThread)
            {
                // `_bSessionInsert` is set right after the first pass, so the session row is
                // inserted at most once per run of the loop.
                if (!_bSessionInsert)
                {
                    if (Common.IsNetworkConnected())
                    {
                        // This method runs off the UI thread, so each caption change is sent
                        // through `Invoke`, which runs the delegate on the form's thread and
                        // waits.
                        this.Invoke(new Action(delegate() { barStaticNWItem.Caption = "NW OnLine!"; }));

                        sNetWorkInfo = Common.NetworkInformation();
                    }
                    else
                    {
                        this.Invoke(new Action(delegate() { barStaticNWItem.Caption = "NW OffLine!"; }));
                        // Nothing in this method clears `_bTroubleActive`; once the network or
                        // database check fails, the session insert and every later session refresh
                        // are skipped.
                        _bTroubleActive = true;
                    }

                    if (BaseSingleton<Net_Procedur>.Instance.isDBConn(Net_DB.Net_DB_Manager))
                    {
                        this.Invoke(new Action(delegate() { barStaticDBItem.Caption = "DB OnLine!"; }));
                    }
                    else
                    {
                        this.Invoke(new Action(delegate() { barStaticDBItem.Caption = "DB OffLine!"; }));
                        _bTroubleActive = true;
                    }
                    _bSessionInsert = true;
                    // sMacAndIp stays null when the network is down, but the insert below only runs
                    // when no trouble was flagged, so both parts are present then.
                    if (sNetWorkInfo != "")
                    {
                        sMacAndIp = sNetWorkInfo.Split(',');
                    }
                    if (!_bTroubleActive)
                    {
                        if (!_bLogOffCheck)
                        {
                            dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_SetSessionInfo, Net_DB.Net_DB_Manager, BaseSingleton<Config>.Instance.configData.companyCD,
                            Common.VarUSERSN, BaseSingleton<Config>.Instance.configData.userID, sMacAndIp[0], sMacAndIp[1]);
                            DataRow _row = dt.Rows[0];
                            // The first column returned by the insert is kept as the key that
                            // later refresh calls identify the session by.
                            _sRetSessionKey = _row[0].ToString();
                        }
                    }
                }

                this.Invoke(new Action(delegate() { barStaticTimeItem.Caption = string.Format("{0:D2}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                            DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second); }));
                _iSystemChkCount++;

                if (Common.IsNetworkConnected())
                {
                    this.Invoke(new Action(delegate() { barStaticNWItem.Caption = "NW OnLine!"; }));

                    sNetWorkInfo = Common.NetworkInformation();
                }
                else
                {
                    this.Invoke(new Action(delegate() { barStaticNWItem.Caption = "NW OffLine!"; }));
                    _bTroubleActive = true;
                }


                if (BaseSingleton<Net_Procedur>.Instance.isDBConn(Net_DB.Net_DB_Manager))
                {
                    this.Invoke(new Action(delegate() { barStaticDBItem.Caption = "DB OnLine!"; }));
                }
                else
                {
                    this.Invoke(new Action(delegate() { barStaticDBItem.Caption = "DB OffLine!"; }));
                    _bTroubleActive = true;
                }

                var exeVersion = System.Windows.Forms.Application.ProductVersion.Substring(0, 5);

                var verResultDB = BaseSingleton<Net_Procedur>.Instance.execute("call get_VersionInfo()", Net_DB.Net_DB_Manager);

                if (verResultDB != null && verResultDB.Tables.Count != 0)
                {
                    var verRow = verResultDB.Tables[0].Rows[0];

                    // Dots are stripped and the digits read as integers, so local "1.2.3" gives
                    // 123 and a database "1.2.4" gives 124. Since 123 < 124, the update notice is
                    // raised.
                    var versionValue = exeVersion.Replace(".", "").ToInt32();
                    var versionDBValue = verRow[0].ToString().Replace(".", "").ToInt32();
                    if (versionValue < versionDBValue)
                    {
                        // `_bUpdateCall` limits the message box to the first pass that sees a
                        // newer version; the status caption is still overwritten on every such
                        // pass.
                        if (!_bUpdateCall)
                        {
                            _bUpdateCall = true;
                            BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("UPDATE_NOTICE"));
                        }

                        this.Invoke(new Action(delegate() { barStaticDBItem.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("UPDATE_NOTICE"); }));
                    }
                }

                //로그온 유저일때만
                if (!_bTroubleActive)
                {
                    if (!_bLogOffCheck)
                    {
                        // Refreshes the session row inserted earlier, using the stored key.
                        BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_UpdateSessionInfo, Net_DB.Net_DB_Manager, _sRetSessionKey);
                    }
                }

                Thread.Sleep(_iSystemThreadInterval);
            }
        }
        #endregion    

        private void xtraTabbedMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            // With no MDI children left, exactly one panel of the 48 pair or of the 15/200 pair is
            // shown, chosen by `is48` and the `Common` flags. For example, `is48` true and `is133`
            // false show only `panel1_D48`. While any child remains, all four panels stay hidden.
            if (MdiChildren.Length == 0)
            {
                this.panel1_D48.Visible = !Common.is133 && is48;
                this.panel2_C133.Visible = Common.is133 && is48;

                this.panel1_D15.Visible = !Common.is200 && !is48;
                this.panel2_C200.Visible = Common.is200 && !is48;
            }
            else 
            {
                this.panel1_D15.Visible = false;
                this.panel2_C200.Visible = false;
                this.panel1_D48.Visible = false;
                this.panel2_C133.Visible = false;
            }
        }
    }
}
#pragma warning restore 219
