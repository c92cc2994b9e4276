/*
 * Shows one reference exchange rate per currency for a chosen day and imports new rate notices
 * from a remote server into the ExchangeRate table. The Load handler first binds what is already
 * in the database, then downloads encrypted "R_401_" files over a WinSCP session, decrypts them
 * with a PGP key and passphrase, parses their fixed-width H/D/T records and writes rates as one
 * SQL batch, then rebinds the grid. tbExchangeRateByDate is shared state: GetData fills it, and
 * the import reads it to skip notices that are already stored and to choose between INSERT and
 * UPDATE. Grid events add a flag image per currency.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Views.Base;
using Utils;
using WinSCP;

namespace AccountManager.Forms.TransferOnline
{
    public partial class frmTransferOnline_ExchangeRate : DevExpress.XtraEditors.XtraForm
    {

        public frmTransferOnline_ExchangeRate()
        {
            // Must run before init(), which fills the lookup editors that InitializeComponent
            // creates.
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Local landing folder for downloaded, still-encrypted files; each one is deleted after it
        /// is processed.
        /// </summary>
        private string sPathLocal_Receive_FC_Pre = Application.StartupPath + "\\fb\\rcv\\FC\\Pre\\";
        /// <summary>
        /// Local folder for decrypted output; each decrypted file is deleted as soon as its rows
        /// are saved.
        /// </summary>
        private string sPathLocal_Receive_FC = Application.StartupPath + "\\fb\\rcv\\FC\\";

        /// <summary>
        /// Rows of the last queried day. GetData replaces it, and the import reads it for duplicate
        /// checks and for the isLastTime/ExchangeRate_CD choice. Its day can differ from the notice
        /// date being imported.
        /// </summary>
        private DataTable tbExchangeRateByDate = null;
        /// <summary>
        /// Full path of the private key file, built in init() from the firm banking code.
        /// </summary>
        string sAMNOTE_Prikey = "";
        /// <summary>
        /// Stays empty when company_fb_key has no matching row; it is then passed to Decrypt as is.
        /// </summary>
        string sPassPhrase = "";

        string sPathLocal_Secret_Key = Application.StartupPath + "\\fb\\key\\";

        private void frmTransferOnline_ExchangeRate_Load(object sender, EventArgs e)
        {
            // When the key file is missing, the InquiryHistory singleton is asked to fetch it
            // before anything is decrypted.
            if (!System.IO.File.Exists(sAMNOTE_Prikey))
            {
                BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.Download_Secret_Key();
            }

            Common.ShowWaitForm(this);

            // Event wiring happens once per form here. Calling registEvent again would attach
            // every handler a second time.
            registEvent();
            // Shows stored rates first, so the grid has data even if the download below fails or
            // is skipped.
            GetData();

            // When new notices are imported, this calls GetData again so the grid shows them.
            Download_File_FTP();

            Common.CloseWaitForm();
        }

        private void init()
        {
            // The key file name is the firm banking code followed by "_SecretKey.asc", in the
            // fb\key folder under the startup path.
            sAMNOTE_Prikey = Application.StartupPath + "\\fb\\key\\" + Common.FIRM_BANKING_CODE1 + "_SecretKey.asc";

            // Rows whose ISDEL is '1' are skipped; a NULL ISDEL counts as '0'. Only the first
            // matching row's passphrase is used.
            string sql = "SELECT RECEIVE_PP FROM company_fb_key WHERE CODE_FIRM_BANKING = '{0}' AND IFNULL(ISDEL, '0') <> '1'; ";
            sql = string.Format(sql, EscapeSqlValue(Common.FIRM_BANKING_CODE1 + ""));

            DataTable tbKey = BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
            if (tbKey.Rows.Count > 0)
            {
                sPassPhrase = tbKey.Rows[0][0] + "";
            }
            tbKey = null;


            //Currency
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("ID");
            dtTemp.Columns.Add("NAME");

            // Row 0 has an empty ID and means all currencies. GetData tests ItemIndex > 0, not the
            // value, to decide whether to filter.
            dtTemp.Rows.Add("", BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true));
            dtTemp.Rows.Add("USD", "USD");
            dtTemp.Rows.Add("KRW", "KRW");
            dtTemp.Rows.Add("JPY", "JPY");
            dtTemp.Rows.Add("EUR", "EUR");
            dtTemp.Rows.Add("AUD", "AUD");
            dtTemp.Rows.Add("GBP", "GBP");
            dtTemp.Rows.Add("SGD", "SGD");
            dtTemp.Rows.Add("HKD", "HKD");
            dtTemp.Rows.Add("CAD", "CAD");
            dtTemp.Rows.Add("CHF", "CHF");
            dtTemp.Rows.Add("THB", "THB");


            cboCurrency.DataBindings.Clear();
            cboCurrency.Properties.DataSource = dtTemp;
            cboCurrency.Properties.ForceInitialize();
            cboCurrency.Properties.PopulateColumns();
            cboCurrency.Properties.DisplayMember = "NAME";
            cboCurrency.Properties.ValueMember = "ID";
            cboCurrency.Properties.ShowHeader = false;
            cboCurrency.Properties.NullText = BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true);
            // Selects the "all" row, so the first query is unfiltered.
            cboCurrency.ItemIndex = 0;

            // Hides the ID column, so the drop-down lists only NAME.
            if (cboCurrency.Properties.Columns.Count > 0)
                cboCurrency.Properties.Columns[0].Visible = false;

            //Sequence
            DataTable dtSeq = new DataTable();
            dtSeq.Columns.Add("ID");
            // Index 0 ("LastTime") makes GetData sort descending and pick each currency's latest
            // notice. Index 1 ("FirstTime") sorts ascending and picks the earliest.
            dtSeq.Rows.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("LastTime", true));
            dtSeq.Rows.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("FirstTime", true));


            cboSequence.DataBindings.Clear();
            cboSequence.Properties.DataSource = dtSeq;
            cboSequence.Properties.ForceInitialize();
            cboSequence.Properties.PopulateColumns();
            cboSequence.Properties.DisplayMember = "ID";
            cboSequence.Properties.ValueMember = "ID";
            cboSequence.Properties.ShowHeader = false;
            cboSequence.ItemIndex = 0;

        }

        /// <param name="sDate">yyyyMMdd</param>
        private DataTable GetData(string sDate, string _sCurrency)
        {
            // Matches rows by calendar day, comparing the stored datetime formatted as yyyyMMdd
            // with sDate. All notices of that day come back, several per currency when rates were
            // announced more than once.
            string sql = "SELECT * FROM ExchangeRate WHERE DATE_FORMAT(Exchange_Datetime,'%Y%m%d') = '" + EscapeSqlValue(sDate) + "' ";
            // A blank or whitespace-only currency means no currency filter.
            if (_sCurrency.Trim() != "")
                sql += " AND Currency = '" + EscapeSqlValue(_sCurrency) + "'";
            return BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
        }

        private DataTable getMAX_Exchange_Datetime(string sDateYMD)
        {
            // Returns one row holding the latest stored timestamp strictly before the given day.
            // The value is NULL when no earlier row exists.
            string sql = "SELECT MAX(Exchange_Datetime) FROM ExchangeRate WHERE date(Exchange_Datetime) < date('" + EscapeSqlValue(sDateYMD) + "') ";
            return BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
        }

        private static string EscapeSqlValue(string value)
        {
            if (value == null) return "";
            // Doubles backslashes and single quotes so the value stays inside a quoted SQL
            // literal, e.g. O'B\ becomes O''B\\. Null becomes an empty string.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void GetData()
        {
            try
            {
                // Cleared first, so they stay blank when nothing is found or an exception is
                // swallowed below.
                lb_ExchangeDateValue.Text = "";
                lb_ExchangeTimeValue.Text = "";

                string sCurrency = "";
                if (cboCurrency.ItemIndex > 0)
                    sCurrency = cboCurrency.EditValue + "";

                // The picker value is formatted as yyyyMMdd to match the day comparison in the
                // query.
                tbExchangeRateByDate = GetData(dateTimePickerinquiryDate.Value.ToString("yyyyMMdd"), sCurrency);

                if (tbExchangeRateByDate.Rows.Count == 0)
                {
                    // No rows for the chosen day: falls back to the most recent earlier day that
                    // has rates, with the same currency filter.
                    DataTable tbMxDate = getMAX_Exchange_Datetime(dateTimePickerinquiryDate.Value.ToString("yyyyMMdd"));

                    // A NULL maximum turns into "" through string concatenation, so the fallback
                    // is skipped and the grid ends up empty.
                    if (tbMxDate.Rows.Count > 0)
                        if (tbMxDate.Rows[0][0] + "" != "")
                        {
                            DateTime dGetDate = (DateTime)(tbMxDate.Rows[0][0]);

                            tbExchangeRateByDate = GetData(dGetDate.ToString("yyyyMMdd"), sCurrency);
                        }
                    tbMxDate = null;
                }

                // Clone copies only the columns. dt receives at most one row per currency.
                DataTable dt = tbExchangeRateByDate.Clone();

                string sSort = "";
                if (cboSequence.ItemIndex == 0)
                    sSort = "DESC";
                else
                    sSort = "";

                // The fixed order USD, KRW, JPY, EUR, AUD, GBP, SGD, HKD, CAD, CHF, THB puts these
                // first in the grid. For each one, the first row of the sorted selection is taken:
                // the latest notice with DESC, the earliest otherwise.
                if (tbExchangeRateByDate.Select("Currency='USD'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='USD'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='KRW'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='KRW'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='JPY'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='JPY'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='EUR'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='EUR'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='AUD'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='AUD'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='GBP'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='GBP'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='SGD'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='SGD'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='HKD'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='HKD'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='CAD'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='CAD'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='CHF'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='CHF'", "Exchange_Datetime " + sSort)[0].ItemArray);
                if (tbExchangeRateByDate.Select("Currency='THB'", "Exchange_Datetime " + sSort).Length > 0)
                    dt.Rows.Add(tbExchangeRateByDate.Select("Currency='THB'", "Exchange_Datetime " + sSort)[0].ItemArray);

                // Adds currencies outside the fixed list, one row each, taking the first row in
                // the same sort order. Currencies already in dt are skipped.
                foreach (DataRow dr2 in tbExchangeRateByDate.Select("", "Exchange_Datetime " + sSort))
                {
                    if (dt.Select("Currency = '" + dr2["Currency"] + "'").Length == 0)
                        dt.Rows.Add(dr2.ItemArray);
                }

                gridControl.DataSource = dt;

                if (dt.Rows.Count > 0)
                {
                    // The header labels show the timestamp of the first grid row, which is USD
                    // when USD is present.
                    DateTime dTime = (DateTime)dt.Rows[0]["Exchange_Datetime"];
                    lb_ExchangeDateValue.Text = dTime.ToString(Common.getDateTimeFormat());
                    lb_ExchangeTimeValue.Text = dTime.ToString("HH:mm:ss");

                    // Focuses the first row. Its appearance is set to white and bold in the
                    // designer.
                    grdView.FocusedRowHandle = 0;
                }
                // Runs after DataSource is set, because it builds and formats the grid columns
                // only when a data source exists.
                setLanguageforControl();
            }
            catch (Exception)
            {
            }
        }

        private void Download_File_FTP()
        {
            // For these three company codes, downloading is skipped and only stored rates are
            // shown.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1483"
                || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1876"
                || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1303")
                return;


            // The folders are created on demand, so decryption and saving always have a target
            // directory.
            if (!System.IO.Directory.Exists(sPathLocal_Receive_FC_Pre))
                System.IO.Directory.CreateDirectory(sPathLocal_Receive_FC_Pre);

            if (!System.IO.Directory.Exists(sPathLocal_Receive_FC))
                System.IO.Directory.CreateDirectory(sPathLocal_Receive_FC);

            // Declared outside try so the finally block can close it whatever step fails.
            Session session = null;
            try
            {
                // Setup session options
                SessionOptions sessionOptions = BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.InitServer_FTP();

                session = new Session();

                // Connect
                session.Open(sessionOptions);

                // Download files
                TransferOptions transferOptions = new TransferOptions();

                // Binary mode keeps the encrypted bytes unchanged during transfer.
                transferOptions.TransferMode = TransferMode.Binary;

                AMBelbevexTransfer.PGPEncryptDecrypt p = new AMBelbevexTransfer.PGPEncryptDecrypt();

                {
                    RemoteDirectoryInfo directoryInfo = session.ListDirectory(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre);
                    // The remote listing must hold more than one entry; otherwise the method
                    // returns here, and the finally block still closes the session.
                    if (directoryInfo.Files.Count > 1)
                    {


                        // Only remote names containing "R_401_" followed by the firm code are
                        // downloaded.
                        string Prefix_Filter = "R_401_" + Common.FIRM_BANKING_CODE1;
                        List<RemoteFileInfo> fList = (from file in directoryInfo.Files
                                                      where file.Name.Contains(Prefix_Filter)
                                                      select file).ToList();
                        foreach (RemoteFileInfo fileInfo in fList)
                        {
                            // The last argument false leaves the remote copy in place. It is moved
                            // to the Done folder only after it has been processed.
                            session.GetFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fileInfo.Name, sPathLocal_Receive_FC_Pre, false, transferOptions);

                        }

                    }
                    else
                    {
                        return;
                    }
                    // decript file pre.
                    if (Directory.GetFiles(sPathLocal_Receive_FC_Pre).Length > 0)
                    {
                        string Prefix_Filter = "R_401_" + Common.FIRM_BANKING_CODE1;

                        // Every local file in the Pre folder is examined, including files left
                        // over from earlier runs.
                        foreach (string iFile in Directory.GetFiles(sPathLocal_Receive_FC_Pre))
                        {
                            FileInfo fInfo = new FileInfo(iFile);
                            // Files that do not match the prefix are deleted in the else branch,
                            // so the folder is empty after the loop.
                            if (fInfo.Name.IndexOf(Prefix_Filter) >= 0)
                            {
                                // The decrypted name is the encrypted name with its extension
                                // removed. Replace removes each occurrence of that text, so
                                // "R_401_X.pgp" becomes "R_401_X".
                                string sTargetPath = sPathLocal_Receive_FC + fInfo.Name;
                                if (fInfo.Extension != "")
                                    sTargetPath = sPathLocal_Receive_FC + fInfo.Name.Replace(fInfo.Extension, "");

                                p.Decrypt(iFile, sAMNOTE_Prikey, sPassPhrase, sTargetPath);

                                // Parses the decrypted file and writes its rates. The session and
                                // the server file name are passed on but are not used for
                                // transfers on this path.
                                Save_DowloadFile_Receive(sTargetPath, session, fInfo.Name);

                                // Both local copies are removed whatever the save returned, so a
                                // file already imported is not parsed again.
                                File.Delete(iFile);
                                File.Delete(sTargetPath);


                                // moved decripted file to Done server
                                if (session.FileExists(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fInfo.Name))
                                    session.MoveFile(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fInfo.Name, AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Done);
                            }
                            else
                            {
                                File.Delete(iFile);
                            }
                        }

                        // Lists the Pre folder again and calls RemoveFiles on that path whenever
                        // the listing is not empty.
                        directoryInfo = session.ListDirectory(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre);
                        if (directoryInfo.Files.Count > 0)
                            session.RemoveFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre);

                        // Rebinds the grid so newly inserted rows appear.
                        GetData();
                    }

                    p = null;
                }
            }
            catch (Exception) { }
            finally
            {
                if (session != null)
                    if (session.Opened)
                        session.Close();
            }


        }

        private bool Save_DowloadFile_Receive(string sFileFullName_Local, Session session, string sFileNM_Svr)
        {
            FileInfo fiFileSource = new FileInfo(sFileFullName_Local);
            // A name without "R_401_" is not a rate notice, so nothing is parsed.
            if (fiFileSource.Name.IndexOf("R_401_") < 0)
            {
                return false;
            }

            string[] Head_Title_ListColumn = null;
            string[] Head_Title_ListColumn_Type = null;
            int[] Head_Title_Length = null;

            string[] Detail_Title_ListColumn = null;
            string[] Detail_Title_ListColumn_Type = null;
            int[] Detail_Title_Length = null;

            string[] Tail_Title_ListColumn = null;
            string[] Tail_Title_ListColumn_Type = null;
            int[] Tail_Title_Length = null;

            // Field names, widths and types are parallel arrays: element i of each describes the
            // same fixed-width field. Their lengths must stay equal, because the loops index the
            // widths and value arrays by the name array's length.
            Head_Title_ListColumn = new string[13] { "Phan_loai_Header"
                , "hdr_natcd"
                , "hdr_snddt"
                , "hdr_sndtim"
                , "hdr_btch_g"
                , "hdr_upmu_g"
                , "hdr_trx_g"
                , "hdr_org_no"
                , "inq_st_dt"
                , "inq_close_dt"
                , "inq_odr"
                , "err_c"
                , "err_ctt"
            };

            Detail_Title_ListColumn = new string[16] { "Phan_loai_Data"
                , "seq_no"
                , "ntfct_dt"
                , "ntfct_odr"
                , "ccy_c" //5
                , "selbuy_stnd_rt"
                , "tt_buy_rt"
                , "tt_sel_rt"
                , "cash_buy_rt"
                , "cash_sel_rt"
                , "coin_buy_rt" //11
                , "coin_sel_rt"
                , "tc_buy_rt"
                , "tc_sel_rt"
                , "crsrt_rt"
                , "ntfct_time" //16 ntfct_time
            };


            Tail_Title_ListColumn = new string[2] { "tail_d"
                , "tail_tot_cnt "
            };

            // Record widths: a header is 159 characters (the last field holds 100), a detail
            // record is 174, and a tail record is 5.
            Head_Title_Length = new int[13] { 1, 2, 8, 6, 3, 3, 1, 10, 8, 8, 1, 8, 100 };
            Detail_Title_Length = new int[16] { 1, 4, 8, 3, 3, 14, 14, 14, 14, 14, 14, 14, 14, 14, 23, 6 };
            Tail_Title_Length = new int[2] { 1, 4 };

            Head_Title_ListColumn_Type = new string[13] { "string"
                , "string"
                , "string"
                , "string"
                , "number"
                , "string"
                , "number"
                , "string"
                , "string"
                , "string"
                , "number"
                , "string" //12 err_c
                , "string"
            };

            Detail_Title_ListColumn_Type = new string[16] { "string"
                , "number"
                , "string"//3 ntfct_dt               
                , "number"
                , "string" //5 ccy_c
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
                , "number"
            };


            Tail_Title_ListColumn_Type = new string[2] { "string"//Phan_loai_Tail
                , "number"
            };

            string[] Head_ArrValue = new string[13] { ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , "" };

            ArrayList Detail_ArrValue_List = new ArrayList();
            string[] Detail_ArrValue = null;

            string[] Tail_ArrValue = new string[2] { ""
                , "" };


            if (System.IO.File.Exists(sFileFullName_Local))
            {
                string[] fileContent = System.IO.File.ReadAllLines(sFileFullName_Local);

                foreach (string strRow in fileContent)
                {
                    string sTemp = strRow;
                    // The first character of each line picks the record type: H header, D detail,
                    // T tail. Other lines are ignored.
                    if (sTemp.StartsWith("H"))
                    {
                        for (int i = 0; i < Head_Title_ListColumn.Length; i++)
                        {
                            // A header line shorter than the next field stops parsing, and the
                            // remaining header values stay "".
                            if (sTemp.Length < Head_Title_Length[i]) break;

                            Head_ArrValue[i] = sTemp.Substring(0, Head_Title_Length[i]).Replace("\r", "");
                            sTemp = sTemp.Substring(Head_Title_Length[i]);
                            if (Head_Title_ListColumn[i] == "ft_bk_k" || Head_Title_ListColumn[i] == "err_msg3")
                            {
                                if (sTemp.StartsWith("\r"))
                                    sTemp = sTemp.Substring(1);
                            }
                        }
                    }
                    else if (sTemp.StartsWith("D"))
                    {
                        // One line may hold several detail records back to back. After each
                        // 174-character record the rest is trimmed, and another record is parsed
                        // if it starts with "D". A record shorter than 174 characters makes
                        // Substring throw, and the exception reaches the caller's catch.
                        while (sTemp.Trim().StartsWith("D"))
                        {
                            sTemp = sTemp.Trim();
                            Detail_ArrValue = new string[16]{""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            , ""
                            };

                            for (int i = 0; i < Detail_Title_ListColumn.Length; i++)
                            {
                                Detail_ArrValue[i] = sTemp.Substring(0, Detail_Title_Length[i]).Replace("\r", "");
                                sTemp = sTemp.Substring(Detail_Title_Length[i]);

                                if (Detail_Title_ListColumn[i] == "ft_bk_k" || Detail_Title_ListColumn[i] == "err_msg3")
                                {
                                    if (sTemp.StartsWith("\r"))
                                        sTemp = sTemp.Substring(1);
                                }
                            }
                            // A fresh array is created for each record, so every list entry stays
                            // independent.
                            Detail_ArrValue_List.Add(Detail_ArrValue);
                        }
                    }
                    else if (sTemp.StartsWith("T"))
                    {
                        {
                            for (int i = 0; i < Tail_Title_ListColumn.Length; i++)
                            {
                                // The tail fields are parsed into Tail_ArrValue, but the saving
                                // code below does not read them.
                                Tail_ArrValue[i] = sTemp.Substring(0, Tail_Title_Length[i]).Replace("\r", "");
                                sTemp = sTemp.Substring(Tail_Title_Length[i]);
                                if (Tail_Title_ListColumn[i] == "ft_bk_k" || Tail_Title_ListColumn[i] == "err_msg3")
                                {
                                    if (sTemp.StartsWith("\r"))
                                        sTemp = sTemp.Substring(1);
                                }
                            }

                        }
                    }
                }
            }

            if (Detail_ArrValue_List.Count > 0)
            {
                string[] firstRow = Detail_ArrValue_List[0] as string[];

                // Index 2 is ntfct_dt (yyyyMMdd) and index 15 is ntfct_time (HHmmss). Together
                // they form the 14-digit notice timestamp, e.g. "20xx0101" + "093000".
                string sDate = firstRow[2] + firstRow[15];
                DateTime dtDate = DateTime.ParseExact(sDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);

                // If the first notice's timestamp is not in the cached table, the cache is
                // reloaded with every currency for the header's send date (hdr_snddt), so the
                // checks below see that day's stored rows.
                if (tbExchangeRateByDate.Select("Exchange_Datetime= '" + dtDate + "'").Length == 0)
                    tbExchangeRateByDate = GetData(Head_ArrValue[2], "");

                // A stored row with the same timestamp means this file has already been imported,
                // so nothing is written.
                if (tbExchangeRateByDate.Select("Exchange_Datetime= '" + dtDate + "'").Length > 0)
                    return false;

                string sql = "";
                foreach (string[] ArrValue in Detail_ArrValue_List)
                {
                    // Each record adds at most one statement. The whole batch runs in a single
                    // execute call below.
                    sql += Save_Dowload(Detail_Title_ListColumn, Detail_Title_Length, Detail_Title_ListColumn_Type, ArrValue, "", session, sFileNM_Svr);
                }

                if (sql.Trim() != "")
                    BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Builds one INSERT or UPDATE statement for a detail record, or returns "" to skip it.
        /// </summary>
        private string Save_Dowload(string[] ArrColumnNM, int[] ArrLength, string[] ArrDataType, string[] ArrValue, string sFileNM, Session session, string sFileNM_Svr)
        {
            try
            {
                // This 14-digit string is also written as Exchange_Datetime in the SQL below.
                string sDate = ArrValue[2] + ArrValue[15];
                DateTime dtDate = DateTime.ParseExact(sDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);

                string Currency = ArrValue[4];
                // VND rows are never stored.
                if (Currency == "VND") return "";

                //Check da ton tai trong CSDL chua
                Boolean IsAlreadyExist = false;
                if (tbExchangeRateByDate != null)
                    IsAlreadyExist = tbExchangeRateByDate.Select("Currency = '" + Currency + "' AND Exchange_Datetime= '" + dtDate + "'").Length > 0;

                if (IsAlreadyExist) return "";

                // Rates are fixed-point numbers with 7 implied decimals: a 14-digit
                // "00002500000000" is 2,500,000,000 / 10^7 = 250.
                int iRate = 7;

                // Indexes 6 to 9 are tt_buy_rt, tt_sel_rt, cash_buy_rt and cash_sel_rt. A
                // non-numeric field throws and reaches the catch below.
                double ExchangeRate_TT_Buy = double.Parse(ArrValue[6]) / Math.Pow(10, iRate);
                double ExchangeRate_TT_Sel = double.Parse(ArrValue[7]) / Math.Pow(10, iRate);
                double ExchangeRate_Cash_Buy = double.Parse(ArrValue[8]) / Math.Pow(10, iRate);
                double ExchangeRate_Cash_Sel = double.Parse(ArrValue[9]) / Math.Pow(10, iRate);

                string isLastTime = "0";
                string ExchangeRate_CD = "0";

                // The currency's stored rows are sorted by isLastTime, then by time. Worked case:
                // with no row the notice is inserted with isLastTime 0. With one row it is
                // inserted with isLastTime 1. With two or more, row 1 (the isLastTime 1 row) is
                // updated in place.
                DataRow[] drs = tbExchangeRateByDate.Select("Currency = '" + Currency + "' ", "isLastTime, Exchange_Datetime");
                if (drs.Length > 0) isLastTime = "1";

                // Result: per currency and day, the first notice is kept and a single
                // latest-notice row is overwritten by later notices.
                if (drs.Length > 1) ExchangeRate_CD = drs[1]["ExchangeRate_CD"] + "";

                string sql = "";
                if ((ExchangeRate_CD == "0") || (ExchangeRate_CD == ""))
                {
                    sql = "INSERT INTO ExchangeRate (Exchange_Datetime, tt_buy, tt_sell, cash_buy, cash_sell, Currency, isLastTime) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}'); ";
                    // InvariantCulture keeps '.' as the decimal separator in the SQL, whatever the
                    // user's locale.
                    sql = string.Format(CultureInfo.InvariantCulture, sql, sDate, ExchangeRate_TT_Buy, ExchangeRate_TT_Sel, ExchangeRate_Cash_Buy, ExchangeRate_Cash_Sel, EscapeSqlValue(Currency), isLastTime);
                }
                else
                {
                    sql = "UPDATE ExchangeRate SET Exchange_Datetime = '{0}', tt_buy = '{1}', tt_sell = '{2}', cash_buy = '{3}', cash_sell  = '{4}', isLastTime = '1' WHERE ExchangeRate_CD = {5}; ";
                    sql = string.Format(CultureInfo.InvariantCulture, sql, sDate, ExchangeRate_TT_Buy, ExchangeRate_TT_Sel, ExchangeRate_Cash_Buy, ExchangeRate_Cash_Sel, ExchangeRate_CD);
                }

                return sql;
            }
            catch (Exception ex)
            {
                // A failing record is reported and skipped. The other records in the file are
                // still saved.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
            }
            return "";

        }

        private void registEvent()
        {
            // Attached once from the Load handler; see registEvent's caller.
            btnInquiry.Click += new EventHandler(btnInquiry_Click);

            // CustomDrawCell and CustomUnboundColumnData supply the flag image for the unbound
            // Picture column added in setLanguageforControl.
            grdView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(grdView_CustomDrawCell);
            grdView.CustomUnboundColumnData += new CustomColumnDataEventHandler(grdView_CustomUnboundColumnData);
            grdView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdView_CustomColumnDisplayText);
        }

        private void btnInquiry_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so any time on today is accepted and later days are
            // refused with a localized message.
            if (dateTimePickerinquiryDate.Value.Date > DateTime.Now.Date)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgInquiryFutureDate", true));
                return;
            }

            Common.ShowWaitForm(this);

            GetData();

            Common.CloseWaitForm();
        }

        private void setLanguageforControl()
        {

            // Sets all captions from the language manager. It runs after each rebind because it
            // also rebuilds grid column settings.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ExchangeRate", true);

            //Date format
            string sdateFormat = "dd/MM/yyyy";
            // The picker's date order follows the configured language: ENG is month first, KOR is
            // year first, and any other value is day first.
            if (BaseSingleton<Config>.Instance.configData.languages == "ENG") sdateFormat = "MM/dd/yyyy";
            else if (BaseSingleton<Config>.Instance.configData.languages == "KOR") sdateFormat = "yyyy/MM/dd";

            dateTimePickerinquiryDate.CustomFormat = sdateFormat;

            lblInquiryDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("InquiryDate", true);
            lblSequenceNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SequenceNo", true);
            lblMoneyType.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MoneyType", true);

            // The date label reuses the "InquiryDate" text key.
            lb_ExchangeDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("InquiryDate", true);
            lb_ExchangeTime.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("NoticeTime", true);

            btnInquiry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("inquiry", true); ;
            grpInquiryConditions.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("InquiryConditions", true); ;

            lblmsgExchangeRate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("msgExchangeRate", true); ;

            if (gridControl.DataSource != null)
            {
                // The unbound Picture column is added only once, because this method runs after
                // every GetData call.
                if (grdView.Columns["Picture"] == null)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn = grdView.Columns.Add();
                    gridColumn.FieldName = "Picture";
                    gridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                    gridColumn.Visible = true;
                }
                grdView.RowHeight = 30;

                // All columns are read-only. Only Picture, Currency and the four TT/cash rate
                // columns stay visible, and every other column is hidden.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (col.FieldName.ToUpper() == "PICTURE")
                    {
                        col.Name = col.FieldName;

                        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit pe = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
                        {
                            // Images come from imageList2, the same list the unbound-data and draw
                            // handlers search.
                            pe.Images = imageList2;
                            pe.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                        }

                        col.ColumnEdit = pe;
                        col.Caption = " ";
                        // VisibleIndex 0 places the flag left of the currency code.
                        col.VisibleIndex = 0;
                        col.AppearanceCell.Options.UseImage = true;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    else if (col.FieldName.ToUpper() == "CURRENCY")
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MoneyType", true);
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // Sorting uses the shown text, so currencies order by the code as
                        // displayed.
                        col.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;

                        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

                    }
                    else if (col.FieldName.ToUpper() == "TT_BUY")
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TTBuying", true);
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // N2 shows two decimals, e.g. 250.0000000 is displayed as "250.00".
                        col.DisplayFormat.FormatString = "N2";
                    }
                    else if (col.FieldName.ToUpper() == "TT_SELL")
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TTSelling", true);
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "N2";
                    }
                    else if (col.FieldName.ToUpper() == "CASH_BUY")
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CashBuying", true);
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "N2";
                    }
                    else if (col.FieldName.ToUpper() == "CASH_SELL")
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CashSelling", true);
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "N2";
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }

                // BestFitColumns runs first, and then the Picture width is set, so best fit does
                // not widen the flag column.
                grdView.BestFitColumns();

                if (grdView.Columns["Picture"] != null)
                    grdView.Columns["Picture"].Width = 28;
            }
        }

        private void grdView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.ToUpper() == "CURRENCY")
            {
                // When repositoryItemImageComboBox1 has no item for the value, the raw currency
                // text is shown.
                if (repositoryItemImageComboBox1.Items.GetItem(e.Value) == null)
                {
                    e.DisplayText = e.Value + "";
                }
            }

        }

        void grdView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            System.Data.DataRowView privateDataRow = e.Row as System.Data.DataRowView;
            DataRow privateDataRow2 = privateDataRow.Row;

            // Takes the first image key that starts with the row's currency code, ignoring case;
            // "USD" matches "usd.png". An empty currency matches the first key, and no match
            // leaves the value unset.
            for (int i = 0; i < imageList2.Images.Keys.Count; i++)
            {
                if (imageList2.Images.Keys[i].ToUpper().StartsWith((privateDataRow2["currency"] + "").ToUpper()))
                {
                    e.Value = imageList2.Images[i];
                    return;
                }
            }
        }

        private void grdView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {


            // The row is looked up for every cell, but it is used only for Picture cells.
            DataRow dr = grdView.GetDataRow(e.RowHandle);
            if (e.Column.FieldName.ToUpper() == "PICTURE")
            {
                System.Drawing.Image i = e.CellValue as System.Drawing.Image;

                // When no image was supplied as the cell value, the same key-prefix lookup as in
                // the unbound-data handler finds one.
                if (i == null)
                {
                    for (int a = 0; a < imageList2.Images.Keys.Count; a++)
                    {
                        if (imageList2.Images.Keys[a].ToUpper().StartsWith((dr["currency"] + "").ToUpper()))
                        {
                            i = imageList2.Images[a];
                            break;
                        }
                    }
                }

                System.Drawing.Rectangle imageRect = e.Bounds;
                // The image is drawn unscaled, 5 pixels below the top of the cell.
                imageRect.Y += 5;

                if (i != null)
                    e.Graphics.DrawImageUnscaled(i, imageRect);
                // Marked handled even when no image was found, so the default painting of the cell
                // never runs.
                e.Handled = true;
            }
        }
    }
}
