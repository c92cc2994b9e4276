using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using AccountManager;
using MySql.Data.MySqlClient;
using Utils;

namespace AM_eInvoice
{
    /// <summary>
    /// 전자세금계산서 파일/메일: makes the files of one signed e-invoice (its XML and the stylesheet
    /// that shows it, zipped, plus a PDF of the shown invoice), mails them to the buyer through the
    /// company's SMTP settings (einvoice_config_user, loaded at login into Common.Email_*), records
    /// each mail in the website's wp_einvoice_mail_history, and puts the zip on the server where
    /// the buyer can look it up by the invoice's receive key.
    /// </summary>
    public class eInvoice_MailServices
    {
        private DataRow drBill;
        private DataTable dtBillDetail;
        private string sFolder = string.Empty;
        private string sFileName = string.Empty;

        /// <summary>
        /// Takes one bill (first row of billInfo) and its lines. False when there is no bill or the
        /// bill has no invoice XML yet (it was never signed), since there is nothing to send.
        /// </summary>
        public bool innit(DataTable billInfo, DataTable billDetailInfo)
        {
            if (billInfo == null || billInfo.Rows.Count == 0)
                return false;
            drBill = billInfo.Rows[0];
            dtBillDetail = billDetailInfo;
            if (invoiceXml() == "")
                return false;

            sFolder = Path.Combine(Application.StartupPath, "ZipEInvoice");
            if (!Directory.Exists(sFolder))
                Directory.CreateDirectory(sFolder);

            // Same name as the invoice form uses for its mail files, e.g. 1001_0000001_01GTKT0_001_AA_17E_05_03_2024.
            DateTime ymd = billDate();
            sFileName = BaseSingleton<Config>.Instance.configData.companyCD + "_" + value("BILL_NO") + "_" + value("FORM_SYMBOL").Replace('/', '_').Replace('\\', '_')
                + "_" + value("BILL_SYMBOL").Replace('/', '_').Replace('\\', '_') + "_"
                + ymd.Day.ToString().PadLeft(2, '0') + "_" + ymd.Month.ToString().PadLeft(2, '0') + "_" + ymd.Year.ToString();
            return true;
        }

        /// <summary>Writes the invoice XML and its stylesheet into the work folder.</summary>
        public void createXmlFile()
        {
            File.WriteAllText(xmlPath(), invoiceXml(), new UTF8Encoding(false));
            string sXsl = stylesheet();
            if (sXsl != "")
                File.WriteAllText(Path.Combine(sFolder, styleSheetName()), sXsl, new UTF8Encoding(false));
        }

        /// <summary>Zips the invoice XML and its stylesheet into the given file.</summary>
        public bool createZipFile(string sZipPath)
        {
            createXmlFile();
            if (File.Exists(sZipPath))
                File.Delete(sZipPath);
            using (ZipArchive zip = ZipFile.Open(sZipPath, ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(xmlPath(), Path.GetFileName(xmlPath()));
                string xslPath = Path.Combine(sFolder, styleSheetName());
                if (File.Exists(xslPath))
                    zip.CreateEntryFromFile(xslPath, styleSheetName());
            }
            return File.Exists(sZipPath);
        }

        /// <summary>
        /// Puts the invoice zip on the server's e-invoice folder under the bill's receive key, the
        /// name the buyer looks it up by (and delete_Invoice removes).
        /// </summary>
        public void Upload_InvoiceFileToServer()
        {
            string sKey = value("KEY_RECEIVE");
            if (sKey == "")
                sKey = value("BILL_CD");
            string sZip = Path.Combine(sFolder, sFileName + ".zip");
            createZipFile(sZip);

            FtpWebRequest request = eInvoice_Common.ftpRequest(sKey + ".zip", WebRequestMethods.Ftp.UploadFile);
            byte[] content = File.ReadAllBytes(sZip);
            request.ContentLength = content.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(content, 0, content.Length);
            }
            using (request.GetResponse()) { }
        }

        /// <summary>
        /// Mails the invoice zip (and its PDF when a stylesheet is found) to sMailTo, or to the
        /// bill's e-mail addresses when sMailTo is empty; several addresses are separated by ';' or
        /// ','. Returns "" when sent, else the error text. Every attempt is recorded in the mail
        /// history (STATE 1 sent, 0 failed) and a sent mail marks the bill.
        /// </summary>
        public string Send_Email(string sMailTo)
        {
            if (string.IsNullOrWhiteSpace(sMailTo))
                sMailTo = value("EMAIL_2SEND") != "" ? value("EMAIL_2SEND") : value("EMAIL");
            List<string> listTo = new List<string>();
            foreach (string s in sMailTo.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (s.Trim() != "") listTo.Add(s.Trim());
            if (listTo.Count == 0)
                return BaseSingleton<LanguageManager>.Instance.getLanguage("EMAIL", true) + " ?";

            string sError = string.Empty;
            try
            {
                string sZip = Path.Combine(sFolder, sFileName + ".zip");
                createZipFile(sZip);
                string sPdf = createPdfFile();

                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(Common.Email_MailFrom, Common.Email_SendName, Encoding.UTF8);
                    foreach (string to in listTo)
                        mail.To.Add(to);
                    mail.SubjectEncoding = Encoding.UTF8;
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.Subject = string.Format("{0} - {1} {2} ({3})", Common.VarCOMPANY_NAME, value("BILL_SYMBOL"), value("BILL_NO"), billDate().ToString("dd/MM/yyyy"));
                    mail.Body = mailBody();
                    mail.Attachments.Add(new Attachment(sZip));
                    if (sPdf != "")
                        mail.Attachments.Add(new Attachment(sPdf));

                    using (SmtpClient smtp = new SmtpClient(Common.Email_Server, Common.Email_Port))
                    {
                        // Security type 0 is a plain connection; any other type asks for TLS.
                        smtp.EnableSsl = Common.Email_SecurityType != 0;
                        if (Common.Email_User != "")
                            smtp.Credentials = new NetworkCredential(Common.Email_User, Common.Email_Pass);
                        smtp.Send(mail);
                    }
                }
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            saveMailHistory(string.Join(";", listTo.ToArray()), sError);
            if (sError == "")
            {
                eInvoice_Common.query(Net_DB.Net_DB_Company,
                    "UPDATE bill_info_einvoice SET IS_SENDMAIL = '1', DATE_SENT_MAIL = @sent WHERE BILL_CD = @billCD",
                    new MySqlParameter("@sent", DateTime.Now),
                    new MySqlParameter("@billCD", value("BILL_CD")));
            }
            return sError;
        }

        private void saveMailHistory(string sEmail, string sError)
        {
            eInvoice_Common.query(Net_DB.Net_DB_WebSite,
                "INSERT INTO wp_einvoice_mail_history (COMPANY_CD, BILL_NO, BILL_CD, BILLKIND_SYMBOL, BILL_YMD, EMAIL, DATE_SEND, STATE, USER_ID, TAX_CD, VAT_COMPANY_ISSUE, ERROR_DESC) " +
                "VALUES (@companyCD, @billNo, @billCD, @billKind, @billYMD, @email, @sent, @state, @userID, @taxCD, @company, @error)",
                new MySqlParameter("@companyCD", BaseSingleton<Config>.Instance.configData.companyCD),
                new MySqlParameter("@billNo", value("BILL_NO")),
                new MySqlParameter("@billCD", value("BILL_CD")),
                new MySqlParameter("@billKind", value("BILLKIND_SYMBOL")),
                new MySqlParameter("@billYMD", billDate().ToString("yyyyMMdd")),
                new MySqlParameter("@email", sEmail),
                new MySqlParameter("@sent", DateTime.Now),
                new MySqlParameter("@state", sError == "" ? "1" : "0"),
                new MySqlParameter("@userID", BaseSingleton<Config>.Instance.configData.userID),
                new MySqlParameter("@taxCD", value("TAX_CD")),
                new MySqlParameter("@company", value("VAT_COMPANY_ISSUE")),
                new MySqlParameter("@error", sError));
        }

        private string mailBody()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(value("VAT_COMPANY_ISSUE") != "" ? value("VAT_COMPANY_ISSUE") : value("BUYER_NM"));
            sb.AppendLine();
            sb.AppendLine(Common.VarCOMPANY_NAME);
            sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("FORM_SYMBOL", true), value("FORM_SYMBOL")));
            sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("BILL_SYMBOL", true), value("BILL_SYMBOL")));
            sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("BILL_NO", true), value("BILL_NO")));
            sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("BILL_YMD", true), billDate().ToString("dd/MM/yyyy")));
            if (value("KEY_RECEIVE") != "")
                sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("KEY_RECEIVE", true), value("KEY_RECEIVE")));
            if (value("CERTIFIED_ID") != "")
                sb.AppendLine(string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("CERTIFIED_ID", true), value("CERTIFIED_ID")));
            return sb.ToString();
        }

        /// <summary>The shown invoice as PDF, or "" when the bill's stylesheet is not found.</summary>
        private string createPdfFile()
        {
            string sXsl = stylesheet();
            if (sXsl == "")
                return "";
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader xslReader = XmlReader.Create(new StringReader(sXsl)))
                transform.Load(xslReader);
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(invoiceXml());
            StringWriter html = new StringWriter();
            transform.Transform(xml, null, html);

            SelectPdf.HtmlToPdf converter = new SelectPdf.HtmlToPdf(0, 0);
            converter.Options.PdfPageSize = SelectPdf.PdfPageSize.A4;
            SelectPdf.PdfDocument doc = converter.ConvertHtmlString(html.ToString());
            string sPdf = Path.Combine(sFolder, sFileName + ".pdf");
            doc.Save(sPdf);
            doc.Close();
            return sPdf;
        }

        /// <summary>The stylesheet of the bill's print form (report_template), "" when none.</summary>
        private string stylesheet()
        {
            DataTable dt = eInvoice_Common.query(Net_DB.Net_DB_Company,
                "SELECT XSL, XSL_EINVOICE FROM report_template WHERE IFNULL(ISDEL,'') <> '1' AND FORM_NM = @formNM",
                new MySqlParameter("@formNM", value("FORM_NM")));
            if (dt == null || dt.Rows.Count == 0)
                return "";
            string sXsl = dt.Rows[0]["XSL_EINVOICE"] + "";
            return sXsl != "" ? sXsl : dt.Rows[0]["XSL"] + "";
        }

        /// <summary>The stylesheet name the invoice XML refers to (its MauIn, the print form).</summary>
        private string styleSheetName()
        {
            return value("FORM_NM") + ".xsl";
        }

        private string xmlPath()
        {
            return Path.Combine(sFolder, sFileName + ".xml");
        }

        /// <summary>The stylesheet-wrapped view copy of the invoice, else the signed XML.</summary>
        private string invoiceXml()
        {
            return value("XML") != "" ? value("XML") : value("XML_SIGNED");
        }

        private string value(string column)
        {
            return drBill.Table.Columns.Contains(column) ? (drBill[column] + "").Trim() : "";
        }

        private DateTime billDate()
        {
            object v = drBill.Table.Columns.Contains("BILL_YMD") ? drBill["BILL_YMD"] : null;
            if (v is DateTime)
                return (DateTime)v;
            DateTime d;
            string s = (v + "").Trim();
            if (DateTime.TryParseExact(s, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
                return d;
            return DateTime.TryParse(s, out d) ? d : DateTime.Today;
        }
    }
}
