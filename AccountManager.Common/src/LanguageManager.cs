/*
 * Singleton that loads translated message texts from the t_message_info table into memory and
 * returns the text for a key in the current country's language. reLoad (or load, after reading a
 * config file) opens the database connection and rebuilds the table, with a wait form shown around
 * the work. A hidden key sequence, started with F9 and fed through show, opens the language
 * editing form and raises reLoadLanguage. While that form is flagged visible, lookups prefix each
 * text with its key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    public class LanguageManager : BaseSingleton<LanguageManager>
    {
        public delegate void LanguageManagerEventHandler();
        public event LanguageManagerEventHandler reLoadLanguage; // 화면변환

        /// <summary>
        /// Maps each message key to a List&lt;string&gt; of its language columns in query order:
        /// index 0 is KR, 1 US, 2 VN, 3 JP and 4 CN.
        /// </summary>
        private Hashtable languageHashtable = new Hashtable();

        string passward = "06400000000";
        /// <summary>
        /// F9 restarts the key sequence that show compares against the characters of passward.
        /// </summary>
        int outputWindowKey = (int)Keys.F9;
        /// <summary>
        /// Position in the space-prefixed sequence that the next key must match; 0 means no
        /// sequence is in progress.
        /// </summary>
        int passWordOKCount = 0;

        frmLanguageInfo languageInfo = null;
        /// <summary>
        /// Set when the editing form is shown and cleared only through setVisibleFrmLanguageInfo;
        /// while it is true, getLanguage(key) prefixes "[key] ".
        /// </summary>
        bool bVisibleFrmLanguageInfo = false;

        public LanguageManager()
        { }

        public bool init()
        {
            string query = "select `KEY`, KR, US, VN, JP, CN from t_message_info;";

            // On failure the table may be left empty or partly filled, because makeLanguageTable
            // clears it before reading rows.
            if (getDBQuaryFromLanguage(query))
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "OK!!! make LanguageTable");
            }
            else
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, "Failed make LanguageTable [query=" + query + "]");
                return false;
            }


            return true;
        }
        public override void remove()
        {
            languageHashtable.Clear();
        }


        public bool load(string filePath)
        {
            BaseSingleton<Config>.Instance.getConfig(filePath);
            return reLoad();
        }
        /// <summary>
        /// The connection is initialised before the query runs. Any exception is shown in a message
        /// box and reported as false, and the wait form is closed in every case.
        /// </summary>
        public bool reLoad()
        {
            
            Common.ShowWaitForm(null);
            bool _ret = false;

            try
            {
                BaseSingleton<DBConnectManager>.Instance.init();
                _ret = init();
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return _ret;
        }
        public bool show(int key)
        {
            // The leading space makes index 0 a space, and F9 sets the count to 1 so it skips that
            // space. With the count at 0, a Space key press also starts the sequence, because
            // Keys.Space and ' ' share the code 32.
            string passWord = (" " + passward).ToUpper();

            if (outputWindowKey == key)
            {
                passWordOKCount = 1;
                return true;
            }
            else
            {
                // Convert.ToInt32 of a char gives its character code, which equals the Keys code
                // for digits and upper-case letters, hence the ToUpper above. A match moves one
                // step on; any other key resets the count to 0.
                if (Convert.ToInt32(passWord[passWordOKCount]) == key) // 같다면
                {
                    passWordOKCount++;
                    // The sequence is complete once every character after the space has matched;
                    // the count resets so the next attempt starts fresh.
                    if (passWordOKCount == passWord.Length)
                    {
                        passWordOKCount = 0;
                        try
                        {
                            showfrmLanguageInfo();
                            RefreshAllForm();
                        }
                        catch (Exception e)
                        {
                            BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
                            return false;
                        }
                        finally
                        {
                            
                        }
                        
                        return true;
                    }
                }
                else // 틀리다면
                {
                    passWordOKCount = 0;
                    return false;
                }
                // A key that matches but does not finish the sequence returns false, so only F9
                // and the final key report true.
                return false;
            }
        }
        private void showfrmLanguageInfo()
        {
            // The form is reused while open and is recreated only after it has been closed and
            // disposed.
            if (languageInfo == null || languageInfo.IsDisposed)
            {
                languageInfo = new frmLanguageInfo();
            }

            languageInfo.WindowState = FormWindowState.Normal;
            languageInfo.Size = new System.Drawing.Size(1280, 600);
            languageInfo.ShowInTaskbar = true;

            languageInfo.SelectLanguage += new frmLanguageInfo.LanguageInfoEventHandler(languageInfo_SelectLanguage);
            languageInfo.Show();
            setVisibleFrmLanguageInfo(true);
        }
        public void setVisibleFrmLanguageInfo(bool bVisible)
        {
            bVisibleFrmLanguageInfo = bVisible;
        }
        public bool isVisibleFrmLanguageInfo()
        {
            return bVisibleFrmLanguageInfo;
        }
        public void RefreshAllForm()
        {
            if (null != reLoadLanguage)
            {
                reLoadLanguage();
            }
        }
        public void changeLanguage()
        {
            if (null != languageInfo && !languageInfo.IsDisposed)
            {
                languageInfo.changeLanguage();
            }
        }

        #region protected, private 함수들
        public void languageInfo_SelectLanguage(Language_Info info)
        {

        }
        /// <summary>
        /// Runs the query on the manager database and passes the result to makeLanguageTable. A
        /// null result or one with no tables gives false, and so does any exception, which is also
        /// shown in a message box.
        /// </summary>
        private bool getDBQuaryFromLanguage(string quary, bool bSkipDuplicate = false)
        {
            Common.ShowWaitForm(null);
            try
            {
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(quary, Net_DB.Net_DB_Manager);


                if (null == ds || ds.Tables.Count <= 0)
                {
                    return false;
                }

                if (!makeLanguageTable(ds, bSkipDuplicate))
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
                return false;
            }
            finally
            {
                Common.CloseWaitForm();
            }


            return true;
        }
        private bool makeLanguageTable(DataSet ds, bool bSkipDuplicate)
        {

            // 언어 테이블 비우기
            languageHashtable.Clear();

            // 값    
            if (null != ds && 0 < ds.Tables.Count)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string key = row[0].ToString();

                    List<string> values = new List<string>();

                    for (int i = 1; i < ds.Tables[0].Columns.Count; ++i)
                    {
                        string value = row[i].ToString();

                        values.Add(value);
                    }

                    if (languageHashtable.ContainsKey(key))
                    {
                        // init passes no flag, so a repeated key stops the load with a message
                        // box. With bSkipDuplicate set, the first row for a key is kept and later
                        // ones are ignored.
                        if (!bSkipDuplicate)
                        {
                            string quaryTest = " true == ContainsKey : " + key;
                            BaseSingleton<Ne_MessageBox>.Instance.show(quaryTest, "error", MessageBoxExButton.OK);
                            return false;
                        }
                        else
                        {
                            
                            continue;
                        }
                    }

                    languageHashtable.Add(key, values);

                }
            }

            return true;

        }
        #endregion


        public string getLanguage(string key, int iLanguageIndex)
        {
            string str = string.Empty;
            // For certain configured company codes, some keys are swapped for other keys before
            // the lookup, so those companies see a different caption for the same screen text.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1999" && key == "TIT_BTSIGN2")
                key = "rpt_accountant";
            else if (BaseSingleton<Config>.Instance.configData.companyCD == "2027" && key == "TIT_BTSIGN2")
                key = "accountant";
            else if (BaseSingleton<Config>.Instance.configData.companyCD == "2072" && (key == "TIT_BTSIGN2" || key == "rpt_signarea2" || key == "txtchief"))
                key = "TIT_BTSIGN4";
            else if (BaseSingleton<Config>.Instance.configData.companyCD == "2071" && key == "lblcode_inventory")
                key = "lblPRODUCT_CD";
            else if (BaseSingleton<Config>.Instance.configData.companyCD == "2125")
            {
                if (key == "txtchief" || key == "rpt_signarea2" || key == "TIT_BTSIGN2")
                    key = "rpt_accountant";
            }

            // Language Key 있는지 체크
            if (languageHashtable.ContainsKey(key))
            {
                List<string> list = languageHashtable[key] as List<string>;

                // 언어 Index가 유효한지 체크
                if (iLanguageIndex >= 0 && iLanguageIndex < list.Count)
                {
                    str = list[iLanguageIndex];
                }
            }
            else
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, "No Key = " + key);
            }

            return str;
        }
        public string getLanguage(string key, bool visibleKey = true)
        {
            // Country numbers start at 1 while list indexes start at 0, so country 1 reads the KR
            // column.
            int iIndex = Common.getCountry() - 1;
            string str = string.Empty;
            if (visibleKey && isVisibleFrmLanguageInfo())
            {
                // key visible option
                str = "[" + key + "] ";
            }

            str += getLanguage(key, iIndex);
            
            return str;
        }
    }

    // Language_Info
    public class Language_Info
    {
        public string key = string.Empty;  // Primary Key
        public string kr = string.Empty;
        public string us = string.Empty;
        public string vn = string.Empty;
        public string jp = string.Empty;
        public string th = string.Empty;
        public string cn = string.Empty;
        // memo. 추가가 되면 읽을 때도 추가해야됨 동일한 형식으로

        public string comment = string.Empty; // 메시지 설명란
    }

}
