using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using AccountManager;
using MySql.Data.MySqlClient;
using Utils;

namespace AM_eInvoice
{
    /// <summary>
    /// 전자세금계산서 공통: reads and writes the e-invoice state of a bill (bill_info_einvoice in the
    /// company DB) for the e-invoice screens, and moves invoice files to and from the update
    /// server's e-invoice folder (eInvoice_Config.PathSvr_Store) over FTP.
    /// Values always go to MySQL as command parameters.
    /// </summary>
    public class eInvoice_Common : BaseSingleton<eInvoice_Common>
    {
        /// <summary>The file the HTML-to-PDF converter wants beside the program.</summary>
        public const string SELECT_HTML_DEP_FILE = "Select.Html.dep";

        #region related invoices
        /// <summary>
        /// The invoice a replacing/adjusting bill points at (its ORIGINALBILL_CD), as
        /// "BILL_CD;BILL_NO;BILL_YMD(yyyyMMdd);ADJUSTMENT_TYPE;CERTIFIED_ID;BILL_YMD(yyyyMMdd);BILL_YMD(yyyy-MM-dd)",
        /// or "" when there is none.
        /// </summary>
        public string getInfoOriginalInvoice(string billCD_Origin)
        {
            if (string.IsNullOrEmpty(billCD_Origin))
                return "";
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT BILL_CD, BILL_NO, BILL_YMD, ADJUSTMENT_TYPE, CERTIFIED_ID FROM bill_info_einvoice " +
                "WHERE BILL_CD = @billCD AND IFNULL(ISDEL,'0') != '1' LIMIT 1",
                new MySqlParameter("@billCD", billCD_Origin));
            return infoString(dt);
        }

        /// <summary>
        /// The latest bill that replaces or adjusts the given one (ORIGINALBILL_CD = billCD), in the
        /// same form as getInfoOriginalInvoice, or "" when none exists.
        /// </summary>
        public string getInfoAdjustmentInvoice(string billCD)
        {
            if (string.IsNullOrEmpty(billCD))
                return "";
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT BILL_CD, BILL_NO, BILL_YMD, ADJUSTMENT_TYPE, CERTIFIED_ID FROM bill_info_einvoice " +
                "WHERE ORIGINALBILL_CD = @billCD AND BILL_CD != @billCD AND IFNULL(ISDEL,'0') != '1' ORDER BY BILL_YMD DESC, BILL_CD DESC LIMIT 1",
                new MySqlParameter("@billCD", billCD));
            return infoString(dt);
        }

        private static string infoString(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
                return "";
            DataRow r = dt.Rows[0];
            DateTime ymd = toDate(r["BILL_YMD"]);
            string sYMD = ymd == DateTime.MinValue ? "" : ymd.ToString("yyyyMMdd");
            string sDate = ymd == DateTime.MinValue ? "" : ymd.ToString("yyyy-MM-dd");
            return string.Join(";", new string[] { r["BILL_CD"] + "", r["BILL_NO"] + "", sYMD, r["ADJUSTMENT_TYPE"] + "", r["CERTIFIED_ID"] + "", sYMD, sDate });
        }

        /// <summary>BILL_YMD comes as a date or as yyyyMMdd text.</summary>
        private static DateTime toDate(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            string s = (value + "").Trim();
            DateTime d;
            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return DateTime.MinValue;
        }
        #endregion

        #region print
        /// <summary>"date;user" of the first print of the bill, or "" when it was never printed.</summary>
        public string get_Print_Date(string billCD)
        {
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT PRINT_DATE, PRINT_USER FROM bill_info_einvoice WHERE BILL_CD = @billCD AND IFNULL(ISDEL,'0') != '1'",
                new MySqlParameter("@billCD", billCD));
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["PRINT_DATE"] == DBNull.Value || (dt.Rows[0]["PRINT_DATE"] + "").Trim() == "")
                return "";
            object printDate = dt.Rows[0]["PRINT_DATE"];
            string sDate = printDate is DateTime ? ((DateTime)printDate).ToString("dd/MM/yyyy HH:mm") : printDate + "";
            return sDate + ";" + dt.Rows[0]["PRINT_USER"];
        }

        /// <summary>Records the first print (or PDF export) of the bill by the current user.</summary>
        public void set_Print_Date(string billCD)
        {
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET PRINT_DATE = @printDate, PRINT_USER = @printUser WHERE BILL_CD = @billCD",
                new MySqlParameter("@printDate", DateTime.Now),
                new MySqlParameter("@printUser", BaseSingleton<Config>.Instance.configData.userID),
                new MySqlParameter("@billCD", billCD));
        }

        /// <summary>
        /// Adds to the invoice HTML the mark of a paper copy converted from the e-invoice, with the
        /// converter's name and the conversion date. A sample (template preview) leaves both blank.
        /// </summary>
        public string set_Info_ConvertPrint(string sHTML, bool isSample = true)
        {
            if (string.IsNullOrEmpty(sHTML))
                return sHTML;
            string sUser = isSample ? "" : WebUtility.HtmlEncode(BaseSingleton<Config>.Instance.configData.userID);
            string sDate = isSample ? "" : DateTime.Now.ToString("dd/MM/yyyy");
            string block = "<div style=\"text-align:center;font-size:12px;margin-top:6px\">"
                + "<b>HÓA ĐƠN CHUYỂN ĐỔI TỪ HÓA ĐƠN ĐIỆN TỬ</b><br/>"
                + "Người chuyển đổi: " + sUser + "<br/>"
                + "Ngày chuyển đổi: " + sDate
                + "</div>";
            int at = sHTML.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            return at >= 0 ? sHTML.Insert(at, block) : sHTML + block;
        }
        #endregion

        #region sign / certify results
        /// <summary>Keeps the signed invoice XML of the bill and marks it signed.</summary>
        public void save_Xml_Signed(string sXmlSigned, string billCD)
        {
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET XML_SIGNED = @xml, IS_SIGNED = '1' WHERE BILL_CD = @billCD",
                new MySqlParameter("@xml", sXmlSigned),
                new MySqlParameter("@billCD", billCD));
        }

        /// <summary>Keeps the stylesheet-wrapped copy of the invoice that the viewer and printer show.</summary>
        public void save_Xml_View(string sXml, string billCD)
        {
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET XML = @xml WHERE BILL_CD = @billCD",
                new MySqlParameter("@xml", sXml),
                new MySqlParameter("@billCD", billCD));
        }

        /// <summary>Mode "1" (no tax office): the signed invoice is final; its view copy and QR data are kept.</summary>
        public void save_signedData(invoice oInvoice, string sInvoiceNode)
        {
            string billCD = billCDOf(oInvoice);
            if (billCD == "")
                return;
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET XML = @xml, IS_SIGNED = '1', QR_CODE_DATA = @qr WHERE BILL_CD = @billCD",
                new MySqlParameter("@xml", sInvoiceNode),
                new MySqlParameter("@qr", oInvoice.controlData != null ? oInvoice.controlData.qrCodeData ?? "" : ""),
                new MySqlParameter("@billCD", billCD));
        }

        /// <summary>
        /// Mode "2" (tax office): stores the office's answer for one invoice, either its
        /// certification (id, signature, QR data) or its error code and description.
        /// </summary>
        public void save_certifiedData(invoice oInvoice, string sInvoiceNode, string sXmlResponse)
        {
            string billCD = billCDOf(oInvoice);
            if (billCD == "")
                return;
            if (oInvoice.error != null)
            {
                query(Net_DB.Net_DB_Company,
                    "UPDATE bill_info_einvoice SET ERROR_CODE = @code, ERROR_DESCRIPTION = @description, XML_RESPONSE = @response WHERE BILL_CD = @billCD",
                    new MySqlParameter("@code", oInvoice.error.code ?? ""),
                    new MySqlParameter("@description", oInvoice.error.description ?? ""),
                    new MySqlParameter("@response", sXmlResponse),
                    new MySqlParameter("@billCD", billCD));
                return;
            }
            certifiedData c = oInvoice.certifiedData ?? new certifiedData();
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET CERTIFIED_ID = @certifiedId, SIGNATURE = @signature, QR_CODE_DATA = @qr, IS_CERTIFIED = '1', " +
                "XML = @xml, XML_RESPONSE = @response, ERROR_CODE = '', ERROR_DESCRIPTION = '' WHERE BILL_CD = @billCD",
                new MySqlParameter("@certifiedId", c.certifiedId ?? ""),
                new MySqlParameter("@signature", c.signature ?? ""),
                new MySqlParameter("@qr", oInvoice.controlData != null ? oInvoice.controlData.qrCodeData ?? "" : ""),
                new MySqlParameter("@xml", sInvoiceNode),
                new MySqlParameter("@response", sXmlResponse),
                new MySqlParameter("@billCD", billCD));
        }

        private static string billCDOf(invoice oInvoice)
        {
            if (oInvoice == null || oInvoice.invoiceData == null)
                return "";
            return (oInvoice.invoiceData.invoiceAppRecordId ?? oInvoice.invoiceData.sellerAppRecordId ?? "").Trim();
        }

        /// <summary>A system error from the tax office (3-character code) recorded against each bill sent.</summary>
        public void save_ErrorCode_System(string errorCode, List<string> listBillCD)
        {
            foreach (string billCD in listBillCD)
            {
                query(Net_DB.Net_DB_Company,
                    "UPDATE bill_info_einvoice SET ERROR_CODE = @code, ERROR_DESCRIPTION = 'System error' WHERE BILL_CD = @billCD",
                    new MySqlParameter("@code", errorCode),
                    new MySqlParameter("@billCD", billCD));
            }
        }

        /// <summary>
        /// An invoice the tax office rejected is cancelled: it counts as not used, and the number its release gave
        /// it is recorded as a cancelled number of the release (as the loss screen records one; the office's error
        /// is the reason), which the usage report counts. A refused cancellation (type 7) has the number of the
        /// invoice it cancels, which stays issued.
        /// </summary>
        public void save_Cancel_Invoice_Info(DataRow drBill)
        {
            query(Net_DB.Net_DB_Company,
                "UPDATE bill_info_einvoice SET ISNOTUSE = '1' WHERE BILL_CD = @billCD",
                new MySqlParameter("@billCD", drBill["BILL_CD"] + ""));
            query(Net_DB.Net_DB_Company,
                "INSERT INTO bill_loss_einvoice (BILL_LOSS_CD, BILL_RELEASE_CD, BILL_NUM, REASON, BILL_LOSS_TYPE, BILL_LOSS_YMD, USERID, ISDEL) " +
                "SELECT LPAD(IFNULL((SELECT MAX(CAST(BILL_LOSS_CD AS UNSIGNED)) FROM bill_loss_einvoice), 0) + 1, 10, '0'), BILL_RELEASE_CD, BILL_NO, " +
                "CONCAT(IFNULL(ERROR_CODE, ''), ': ', IFNULL(ERROR_DESCRIPTION, '')), '0', BILL_YMD, @userID, '0' " +
                "FROM bill_info_einvoice WHERE BILL_CD = @billCD AND IFNULL(ADJUSTMENT_TYPE, '') <> '7'",
                new MySqlParameter("@billCD", drBill["BILL_CD"] + ""),
                new MySqlParameter("@userID", BaseSingleton<Config>.Instance.configData.userID));
        }
        #endregion

        #region checks
        /// <summary>
        /// True when a non-deleted invoice release uses the template. sCondition is an extra SQL
        /// condition written by the caller (e.g. only releases registered for e-invoice).
        /// </summary>
        public bool checkExistsTemplateCD(string sTemplateCD, string sCondition = "")
        {
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT COUNT(*) FROM bill_release_einvoice WHERE TEMPLATE_CD = @templateCD AND IFNULL(ISDEL,'0') != '1' " + sCondition,
                new MySqlParameter("@templateCD", sTemplateCD));
            return dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        /// <summary>
        /// A new e-invoice may be made only within what the company bought: in mode "1" the number
        /// of invoices made so far must stay below the purchased count (company_einvoice_info).
        /// </summary>
        public bool acceptCreateInvoice()
        {
            if (Common.eInvoice_Type != "1")
                return true;
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT COUNT(*) FROM bill_info_einvoice WHERE IFNULL(ISDEL,'0') != '1'");
            if (dt == null || dt.Rows.Count == 0)
                return false;
            return Convert.ToInt32(dt.Rows[0][0]) < Common.eInvoice_Count;
        }

        /// <summary>
        /// True when the date breaks the order of the release's numbers: an earlier number of the
        /// same release carries a later date, or a later number an earlier date.
        /// </summary>
        public bool IsWrongDate_eInvoice(string sBillReleaseCD, string sBillNo, string sBillYMD)
        {
            DataTable dt = query(Net_DB.Net_DB_Company,
                "SELECT COUNT(*) FROM bill_info_einvoice WHERE BILL_RELEASE_CD = @releaseCD AND IFNULL(ISDEL,'0') != '1' AND IFNULL(BILL_NO,'') != '' " +
                "AND ((CAST(BILL_NO AS UNSIGNED) < CAST(@billNo AS UNSIGNED) AND DATE_FORMAT(BILL_YMD,'%Y%m%d') > @billYMD) " +
                "OR (CAST(BILL_NO AS UNSIGNED) > CAST(@billNo AS UNSIGNED) AND DATE_FORMAT(BILL_YMD,'%Y%m%d') < @billYMD))",
                new MySqlParameter("@releaseCD", sBillReleaseCD),
                new MySqlParameter("@billNo", sBillNo),
                new MySqlParameter("@billYMD", sBillYMD));
            return dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
        #endregion

        #region server files
        /// <summary>
        /// Fetches the HTML-to-PDF converter's dependency file from the server's e-invoice folder
        /// when it is not yet beside the program. A failed download is traced; the conversion then
        /// reports the missing file itself.
        /// </summary>
        public void Download_SelectHtmlDll_File()
        {
            string localPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SELECT_HTML_DEP_FILE);
            if (File.Exists(localPath))
                return;
            try
            {
                FtpWebRequest request = ftpRequest(SELECT_HTML_DEP_FILE, WebRequestMethods.Ftp.DownloadFile);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = new FileStream(localPath, FileMode.Create, FileAccess.Write))
                {
                    stream.CopyTo(file);
                }
            }
            catch (Exception ex)
            {
                if (File.Exists(localPath) && new FileInfo(localPath).Length == 0)
                    File.Delete(localPath);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, SELECT_HTML_DEP_FILE + " : " + ex.Message);
            }
        }

        /// <summary>
        /// Removes from the server the invoice file the buyer could look up with this key (the
        /// replaced invoice). A file already gone is not an error.
        /// </summary>
        public void delete_Invoice(string sKeyReceive)
        {
            try
            {
                FtpWebRequest request = ftpRequest(sKeyReceive + ".zip", WebRequestMethods.Ftp.DeleteFile);
                using (request.GetResponse()) { }
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                if (response == null || response.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
        }

        /// <summary>
        /// An FTP request for a file in the e-invoice folder of the server the program is connected
        /// to. PathSvr_Store is an absolute path, hence the double slash after the host.
        /// </summary>
        internal static FtpWebRequest ftpRequest(string fileName, string method)
        {
            AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();
            ConnectData connect = BaseSingleton<GlobalData>.Instance.connectData;
            string server = aria.DecryptFromString(connect.serverAdress).Replace("\0", "").Trim();
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + server + "/" + eInvoice_Config.PathSvr_Store + fileName));
            request.Credentials = new NetworkCredential(aria.DecryptFromString(connect.ftpID).Replace("\0", "").Trim(),
                                                        aria.DecryptFromString(connect.ftpPW).Replace("\0", "").Trim());
            request.Method = method;
            request.UsePassive = true;
            return request;
        }
        #endregion

        /// <summary>Runs one statement with its values as parameters; the rows of a SELECT, else an empty table.</summary>
        internal static DataTable query(Net_DB db, string sql, params MySqlParameter[] parameters)
        {
            MySqlConnection conn = db == Net_DB.Net_DB_Manager ? DBConnectManager.Instance.getManagerDBConnection()
                                 : db == Net_DB.Net_DB_WebSite ? DBConnectManager.Instance.getWebSiteDBConnection()
                                 : DBConnectManager.Instance.getCompanyDBConnection();
            DataTable dt = new DataTable();
            if (conn == null)
                return null;
            try
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, sql);
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                    {
                        adapter.Fill(dt);
                    }
                }
            }
            catch (MySqlException ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return null;
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
    }
}
