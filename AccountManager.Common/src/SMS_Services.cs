/*
 * Talks to an HTTP SMS gateway by posting XML requests and reading XML replies, and reads send
 * history from a database. A send runs login, then send_sms, then polls verify, and always logs
 * out at the end. CreateInvoiceXml records the operation in _func and the URL in _sms_Func_URL.
 * CreateWebRequest and SendWebRequest then read those fields, so CreateInvoiceXml must run before
 * each send. The login reply's cookie stays in sCookie and goes with every request until logout
 * clears it. Per-send state lives in instance fields, so one instance can carry only one send at a
 * time.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;
using Utils;
using System.Net;
using System.Net.Security;
using System.Threading;
using System.Data;

namespace AccountManager
{
    public class SMS_Services
    {
        #region parameters
        /// <summary>
        /// Session cookie taken from the login response, attached to every later request, and reset
        /// to "" by logout.
        /// </summary>
        string sCookie = string.Empty;
        /// <summary>
        /// The operation most recently built by CreateInvoiceXml; wait means no session, which
        /// send_sms uses to decide whether to log in.
        /// </summary>
        private SMS_Func _func = SMS_Func.wait;
        string _sms_Func_URL = string.Empty;
        string _sms_Content = string.Empty;
        string _sms_DESTINATION = string.Empty;
        string _sRequestID = string.Empty;
        /// <summary>
        /// Verify attempts left; send_sms resets it to 10, and each attempt costs one plus a
        /// 2-second sleep.
        /// </summary>
        int count_verify = 10;
        /// <summary>
        /// Last non-empty destination list from verify; it is returned as-is once the attempts run
        /// out.
        /// </summary>
        private DESTINATION[] arr_Result = null;

        // SERVICE_ID
        string _SMS_ID = string.Empty;
        string _SMS_PASS = string.Empty;
        string _SMS_BRANCH_NM = string.Empty;
        string _SMS_SHAREKEY = string.Empty;

        #endregion
        /// <summary>
        /// With true, the credentials come from Common. Otherwise they are decrypted from
        /// resources, and NUL characters and surrounding whitespace are removed from each value.
        /// </summary>
        public SMS_Services(bool _iEinvoice = true)
        {
            iEinvoice = _iEinvoice;
            if (iEinvoice)
            {
                _SMS_ID = Common.SMS_ID;
                _SMS_PASS = Common.SMS_Pass;
                _SMS_BRANCH_NM = Common.SMS_BrandName;
                _SMS_SHAREKEY = Common.SMS_Sharekey;
            }
            else
            {
                AriaSecurity.AriaProvider ariaProvider = new AriaSecurity.AriaProvider();
                _SMS_ID = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_ID).Replace("\0", "").Trim();
                _SMS_PASS = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_PASS).Replace("\0", "").Trim();
                _SMS_BRANCH_NM = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_BRANCH_NM).Replace("\0", "").Trim();
                _SMS_SHAREKEY = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_SHAREKEY).Replace("\0", "").Trim();

                _SMS_ID = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_ID).Replace("\0", "").Trim();
                _SMS_PASS = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_PASS).Replace("\0", "").Trim();
                _SMS_BRANCH_NM = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_BRANCH_NM).Replace("\0", "").Trim();
                _SMS_SHAREKEY = ariaProvider.DecryptFromString(AccountManager.Properties.Resources.API_SMS_SHAREKEY).Replace("\0", "").Trim();
                ariaProvider = null;
            }
        }
        /// <summary>
        /// When false, send_sms returns null straight after posting the message and never parses
        /// the reply or polls verify.
        /// </summary>
        bool iEinvoice = false;
        /// <summary>
        /// login
        /// </summary>
        public bool login()
        {
            // Success means only that the request completed without throwing; the reply body is
            // not checked. A missing Set-Cookie header throws inside SendWebRequest and lands here
            // as false.
            try
            {
                //Doi ket qua tra1ve
                string xmlResult = CreateInvoiceXml(SMS_Func.login);
                var result = SendWebRequest(xmlResult);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// send sms
        /// </summary>
        public DESTINATION[] send_sms(string sRequestID, string sms_DESTINATION, string sms_Content)
        {
            try
            {
                // Resets the per-send state so a previous send's attempts or results do not leak
                // into this one.
                count_verify = 10;
                arr_Result = null;

                _sms_Content = sms_Content;
                _sms_DESTINATION = sms_DESTINATION;
                _sRequestID = sRequestID;

                // Logs in when no session is marked; a failed login ends the send with null.
                if (_func == SMS_Func.wait || sCookie == "")
                    if (!login())
                        return null;

                //Doi ket qua tra1ve
                string xmlResult = CreateInvoiceXml(SMS_Func.send_sms);
                var result = SendWebRequest(xmlResult);

                // đợi EInvoice
                if (!iEinvoice)
                    return null;

                // Only a reply carrying a REQID and STATUS "0" moves on to polling; anything else
                // yields null.
                if (result != "")
                {
                    RPLY obj_RPLY = new RPLY();

                    XmlSerializer serializer = new XmlSerializer(typeof(RPLY));
                    using (StringReader reader = new StringReader(result))
                        obj_RPLY = (RPLY)serializer.Deserialize(reader);

                    if (obj_RPLY != null && obj_RPLY.REQID != null && (obj_RPLY.STATUS ?? "") == "0")
                    {
                        return verify();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so each send ends
                // its session.
                logout();
            }
        }

        /// <summary>
        /// verify
        /// </summary>
        public DESTINATION[] verify()
        {
            try
            {
                // verify 10 lần và delay mỗi lần 2s
                if (count_verify > 0)
                {
                    count_verify--;
                    System.Threading.Thread.Sleep(2000);

                    //Doi ket qua tra ve
                    string xmlResult_verify = CreateInvoiceXml(SMS_Func.verify);
                    var result_verify = SendWebRequest(xmlResult_verify);


                    if (result_verify != "")
                    {
                        RPLY obj_RPLY = new RPLY();

                        XmlSerializer serializer = new XmlSerializer(typeof(RPLY));
                        using (StringReader reader = new StringReader(result_verify))
                            obj_RPLY = (RPLY)serializer.Deserialize(reader);

                        if (obj_RPLY != null && obj_RPLY.DESTINATION != null && (obj_RPLY.STATUS ?? "") == "0")
                        {
                            if (obj_RPLY.DESTINATION.Length > 0)
                            {
                                arr_Result = obj_RPLY.DESTINATION;
                                //kiểm tra đã xong
                                int count_request = arr_Result.Count(x => (x.RESULT ?? "") == "0");
                                //thành công hết và không có error
                                if (count_request == arr_Result.Length)
                                    return arr_Result;
                                int count_Process_Error = 0;
                                // Only the codes 1, 2, 5 and 11 cause another poll. Results such
                                // as 0,0,3 match neither test and fall through to null.
                                count_Process_Error = obj_RPLY.DESTINATION.Count(x =>
                                                                                    (x.RESULT ?? "") == "1" ||
                                                                                    (x.RESULT ?? "") == "2" ||
                                                                                    (x.RESULT ?? "") == "5" ||
                                                                                    (x.RESULT ?? "") == "11");
                                if (count_Process_Error > 0)
                                    return verify();
                            }
                        }
                    }
                }
                else
                    return arr_Result;
                // Reached when the reply is empty, has a non-zero STATUS, or has no destinations
                // to judge.
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// logout
        /// </summary>
        public bool logout()
        {
            try
            {
                // With no session there is nothing to end, but the finally block still resets the
                // state.
                if (sCookie == "") return false;
                //Doi ket qua tra ve
                string xmlResult = CreateInvoiceXml(SMS_Func.logout);
                var result = SendWebRequest(xmlResult);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                sCookie = "";
                _func = SMS_Func.wait;
            }
        }

        #region function
        /// <summary>
        /// create xml send SMS
        /// </summary>
        string CreateInvoiceXml(SMS_Func func)
        {
            // SendWebRequest reads this to decide whether to capture the cookie, and
            // CreateWebRequest reads the URL set below.
            _func = func;
            XmlSerializer serializer = new XmlSerializer(typeof(RQST));
            StringWriterWithEncoding str = new StringWriterWithEncoding(Encoding.UTF8);
            RQST obj_RQST = new RQST();

            switch (_func)
            {
                case SMS_Func.login:
                    _sms_Func_URL = SMS_Func_URL.login;
                    obj_RQST.USERNAME = _SMS_ID;
                    // The password is never sent in plain form: it goes as the Base64 of its SHA-1
                    // hash, 28 characters.
                    obj_RQST.PASSWORD = SHA1HashStringForBase64String(_SMS_PASS);
                    break;
                case SMS_Func.send_sms:
                    _sms_Func_URL = SMS_Func_URL.send_sms;
                    obj_RQST.REQID = _sRequestID;
                    obj_RQST.BRANDNAME = _SMS_BRANCH_NM;
                    obj_RQST.TEXTMSG = _sms_Content;
                    // Reformats the system time into 14 digits. The same string also feeds every
                    // destination's checksum.
                    obj_RQST.SENDTIME = DateTime.Parse(Common.get_DateNow_System()).ToString("yyyyMMddHHmmss");
                    obj_RQST.TYPE = "1";

                    // Empty segments are dropped, so "a;;b;" yields two destinations, and the
                    // array is sized to match.
                    string[] strs = _sms_DESTINATION.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    obj_RQST.DESTINATION = new DESTINATION[strs.Length];
                    int i = 0;
                    foreach (string phoneNumber in strs)
                    {
                        DESTINATION obj_Tmp = new DESTINATION();
                        obj_Tmp.MSISDN = Common.CheckPhoneNumber(phoneNumber);
                        // Each message id joins the request id and the normalized number with "_",
                        // so a request id "R1" gives "R1_" followed by the number.
                        obj_Tmp.MSGID = obj_RQST.REQID + "_" + obj_Tmp.MSISDN;
                        obj_Tmp.CHECKSUM = getCheckSum(obj_RQST.SENDTIME, obj_Tmp.MSGID, obj_RQST.TEXTMSG, obj_Tmp.MSISDN);
                        obj_RQST.DESTINATION[i] = obj_Tmp;
                        i++;
                    }
                    break;
                case SMS_Func.send_sms_ext:
                    // Only the URL is set, so an RQST with no fields filled is serialized.
                    _sms_Func_URL = SMS_Func_URL.send_sms_ext;
                    break;
                case SMS_Func.verify:
                    _sms_Func_URL = SMS_Func_URL.verify;
                    obj_RQST.REQID = _sRequestID;
                    break;
                case SMS_Func.logout:
                    _sms_Func_URL = SMS_Func_URL.logout;
                    // Logout posts an empty body; the cookie header alone identifies the session.
                    return "";
                default:
                    break;
            }

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix stops the serializer from adding the xsi and xsd namespace
            // declarations to the root element.
            ns.Add("", "");
            serializer.Serialize(str, obj_RQST, ns);
            return str.ToString();
        }

        /// <summary>
        /// Fills the fields into a fixed key=value layout, with the password hashed as at login,
        /// and returns its MD5. Any change to the order, the spelling or the value encoding changes
        /// the checksum.
        /// </summary>
        string getCheckSum(string sendtime, string msgid, string msg, string msisdn)
        {
            string src = "username={0}&password={1}&brandname={2}&sendtime={3}&msgid={4}&msg={5}&msisdn={6}&sharekey={7}";

            return getMD5Hash(string.Format(src, _SMS_ID, SHA1HashStringForBase64String(_SMS_PASS), _SMS_BRANCH_NM, sendtime, msgid, msg, msisdn, _SMS_SHAREKEY));
        }

        /// <summary>
        /// create web request
        /// </summary>
        HttpWebRequest CreateWebRequest()
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(_sms_Func_URL);

            // set Content-Type header
            webRequest.ContentType = "text/html;charset=\"UTF-8\"";
            webRequest.Accept = "text/html;charset=\"UTF-8\"";

            // set method to POST
            webRequest.Method = "POST";
            // Login runs with no cookie; every later call carries the one captured at login.
            if (sCookie != "")
                webRequest.Headers.Add("Cookie", sCookie);

            return webRequest;
        }

        /// <summary>
        /// send web request
        /// </summary>
        string SendWebRequest(string sData)
        {
            string result;
            var webRequest = CreateWebRequest();
            //POST data
            using (Stream stream = webRequest.GetRequestStream())
            {
                // The writer is flushed before the stream is disposed so that the whole body is
                // written; StreamWriter defaults to UTF-8 without a BOM.
                StreamWriter streamWriter = new StreamWriter(stream);
                streamWriter.Write(sData);
                streamWriter.Flush();
            }

            // GetResponse throws WebException for non-success HTTP statuses, and callers' catch
            // blocks turn that into false or null.
            using (var response = webRequest.GetResponse())
            {
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                    // Only the first Set-Cookie value is kept, and only on login, so later replies
                    // cannot replace the session.
                    if (_func == SMS_Func.login)
                        sCookie = response.Headers.GetValues("Set-Cookie")[0] ?? "";
                }
            }

            return result;
        }

        /// <summary>
        /// Each of the 16 hash bytes becomes two lowercase hex digits, so the result is always 32
        /// characters long.
        /// </summary>
        string getMD5Hash(string input)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                builder.Append(data[i].ToString("x2"));
            }

            return builder.ToString();
        }

        string SHA1HashStringForBase64String(string s)
        {
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);

            var cryptoTransformSHA1 = System.Security.Cryptography.SHA1.Create();
            byte[] data = cryptoTransformSHA1.ComputeHash(buffer);

            return Convert.ToBase64String(data);
        }

        #endregion

        #region class/enum
        /// <summary>
        /// The gateway's address is the setting SmsGatewayUrl (Properties.Settings), which points at
        /// this machine.
        /// </summary>
        private class SMS_Func_URL
        {
            /// <summary>
            /// Each property reads the setting again on every access, so a changed setting applies
            /// to the next request.
            /// </summary>
            public static string login { get { return AccountManager.Properties.Settings.Default.SmsGatewayUrl + "login"; } }

            public static string send_sms { get { return AccountManager.Properties.Settings.Default.SmsGatewayUrl + "send_sms"; } }

            public static string send_sms_ext { get { return AccountManager.Properties.Settings.Default.SmsGatewayUrl + "send_sms_ext"; } }

            public static string verify { get { return AccountManager.Properties.Settings.Default.SmsGatewayUrl + "verify"; } }

            public static string logout { get { return AccountManager.Properties.Settings.Default.SmsGatewayUrl + "logout"; } }
        }

        private enum SMS_Func
        {
            wait,
            login,
            send_sms,
            send_sms_ext,
            verify,
            logout
        }

        /// <summary>
        /// Reporting a fixed encoding makes the serializer write that name in the XML declaration;
        /// a plain StringWriter would report UTF-16. The parameterless constructor leaves the
        /// encoding null.
        /// </summary>
        private sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding encoding;

            public StringWriterWithEncoding()
            {
            }

            public StringWriterWithEncoding(Encoding encoding)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get { return encoding; }
            }
        }
        #endregion

        #region GetData
        /// <summary>
        /// Returns the earliest status-0 row's DATE_SENT and the total count of status-0 rows for
        /// the bill, or null when there are none.
        /// </summary>
        public static string[] getSendSMS_State(string bill_CD)
        {
            string[] ret = new string[2] { "", "" };
            // Single quotes in the bill code are doubled before it is put into the literal, and a
            // null bill code becomes "".
            string sql = string.Format(@"select  DATE_SENT,(select count(*) from sms_history where BILL_CD = '{0}' and STATUS = '0' ) as COUNT
                            from sms_history where BILL_CD = '{0}' and STATUS = '0' 
                            order by DATE_SENT,REQUEST_ID
                            limit 1", (bill_CD ?? "").Replace("'", "''"));
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Concatenating with "" turns DBNull or null into "" instead of throwing.
                ret[0] = "" + dt.Rows[0]["DATE_SENT"];
                ret[1] = "" + dt.Rows[0]["COUNT"];
                return ret;
            }
            else return null;

        }
        #endregion
    }
}
