// Stand-in for the tax office's e-invoice certification service (not reachable here): an HTTP server on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;

namespace EInvoiceServer
{
    /// <summary>
    /// Serves POST requests under a prefix such as http://127.0.0.1:9444/van-service/services/invoice/certify/v1/.
    /// The request needs the header "Authorization: Basic {authorization}", else 401. Its body is an
    /// inv:transaction with inv:resend and inv:invoices. Each inv:invoice is checked: its enveloped
    /// XML signature over the invoiceData element (id "data") must verify with the certificate it
    /// carries, seller tax code, template, series and number must be present, and unless resend is
    /// 1 the same invoice (tax code, template, series, number) must not be certified already, unless it is the
    /// cancellation (adjustmentType 7) of the certified one (originalInvoiceId).
    /// The answer repeats each invoice with sellerAppRecordId set from invoiceAppRecordId and adds
    /// either certifiedData (a new certifiedId, numbered on from the last one given, also after a restart; the
    /// certification date and the service's own RSA signature over the seller's signature) or an error (code and description). A body that is
    /// not such a transaction gets a transaction-level error with a 3-character code.
    /// </summary>
    public class EInvoiceServer : IDisposable
    {
        public const string NS = "http://laphoadon.gdt.gov.vn/2014/09/invoicexml/v1";
        public const string NS_DS = "http://www.w3.org/2000/09/xmldsig#";

        public class Certified
        {
            public string CertifiedId, SellerTaxCode, TemplateCode, Series, Number, InvoiceAppRecordId;
        }

        readonly HttpListener listener = new HttpListener();
        readonly string authorization;
        readonly RSACryptoServiceProvider serviceKey = new RSACryptoServiceProvider(2048);
        readonly List<Certified> certified = new List<Certified>();
        readonly Thread thread;
        // The last certified number, kept beside this assembly so that a new start goes on from it.
        readonly string sequenceFile = Path.Combine(Path.GetDirectoryName(typeof(EInvoiceServer).Assembly.Location), "EInvoiceServer.sequence");
        int sequence;

        public EInvoiceServer(string prefix, string authorization)
        {
            this.authorization = authorization;
            if (File.Exists(sequenceFile))
                int.TryParse(File.ReadAllText(sequenceFile), out sequence);
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(Prefix);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string Prefix { get; private set; }

        /// <summary>The invoices certified so far.</summary>
        public List<Certified> CertifiedInvoices { get { lock (certified) return new List<Certified>(certified); } }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                try { Handle(context); }
                catch (Exception ex)
                {
                    try { Reply(context, 500, ex.Message); } catch (Exception) { }
                }
            }
        }

        void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 405, "POST only");
                return;
            }
            if (context.Request.Headers["Authorization"] != "Basic " + authorization)
            {
                Reply(context, 401, "Unauthorized");
                return;
            }
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            Reply(context, 200, Answer(body));
        }

        static void Reply(HttpListenerContext context, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/html;charset=\"UTF-8\"";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        /// <summary>The reply to one request body.</summary>
        public string Answer(string body)
        {
            XmlDocument request = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("inv", NS);
            XmlNode invoices;
            try
            {
                request.LoadXml(body);
                invoices = request.SelectSingleNode("/inv:transaction/inv:invoices", ns);
            }
            catch (XmlException)
            {
                invoices = null;
            }
            if (invoices == null)
                return TransactionError("101");
            XmlNodeList list = invoices.SelectNodes("inv:invoice", ns);
            if (list.Count == 0)
                return TransactionError("102");
            XmlNode resendNode = request.SelectSingleNode("/inv:transaction/inv:resend", ns);
            bool resend = resendNode != null && resendNode.InnerText.Trim() == "1";

            XmlDocument reply = new XmlDocument();
            reply.AppendChild(reply.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement transaction = reply.CreateElement("inv", "transaction", NS);
            transaction.SetAttribute("xmlns:ds", NS_DS);
            reply.AppendChild(transaction);
            XmlElement replyInvoices = reply.CreateElement("inv", "invoices", NS);
            transaction.AppendChild(replyInvoices);

            foreach (XmlElement invoice in list)
            {
                XmlElement answer = (XmlElement)reply.ImportNode(invoice, true);
                replyInvoices.AppendChild(answer);
                Certify(invoice, answer, resend, ns);
            }
            return reply.OuterXml;
        }

        void Certify(XmlElement invoice, XmlElement answer, bool resend, XmlNamespaceManager ns)
        {
            XmlDocument doc = answer.OwnerDocument;
            XmlNode data = invoice.SelectSingleNode("inv:invoiceData", ns);
            Func<string, string> value = name =>
            {
                XmlNode n = data == null ? null : data.SelectSingleNode("inv:" + name, ns);
                return n == null ? "" : n.InnerText.Trim();
            };

            // The seller's record id comes back as sellerAppRecordId.
            XmlNode answerData = answer.SelectSingleNode("inv:invoiceData", ns);
            if (answerData != null && answerData.SelectSingleNode("inv:sellerAppRecordId", ns) == null)
            {
                XmlElement seller = doc.CreateElement("inv", "sellerAppRecordId", NS);
                seller.InnerText = value("invoiceAppRecordId");
                answerData.PrependChild(seller);
            }

            string signatureValue;
            if (data == null)
            {
                AddError(answer, "2000", "invoiceData missing");
                return;
            }
            if (!SignatureValid(invoice, out signatureValue))
            {
                AddError(answer, "2001", "Invalid seller signature");
                return;
            }
            string taxCode = value("sellerTaxCode"), template = value("templateCode"), series = value("invoiceSeries"), number = value("invoiceNumber");
            if (taxCode == "" || template == "" || series == "" || number == "")
            {
                AddError(answer, "2002", "Seller tax code, template, series and number are required");
                return;
            }

            Certified entry;
            lock (certified)
            {
                entry = certified.Find(c => c.SellerTaxCode == taxCode && c.TemplateCode == template && c.Series == series && c.Number == number);
                // A cancellation (adjustment type 7) carries the number of the invoice it cancels.
                bool cancels = entry != null && value("adjustmentType") == "7" && value("originalInvoiceId") == entry.CertifiedId;
                if (entry != null && !resend && !cancels)
                {
                    AddError(answer, "2003", "Invoice already certified: " + entry.CertifiedId);
                    return;
                }
                if (entry == null || cancels)
                {
                    entry = new Certified
                    {
                        CertifiedId = "LHD" + DateTime.Now.ToString("yyyyMMdd") + (++sequence).ToString("D6"),
                        SellerTaxCode = taxCode, TemplateCode = template, Series = series, Number = number,
                        InvoiceAppRecordId = value("invoiceAppRecordId")
                    };
                    certified.Add(entry);
                    File.WriteAllText(sequenceFile, sequence.ToString());
                }
            }

            byte[] sellerHash;
            using (SHA1 sha = SHA1.Create())
                sellerHash = sha.ComputeHash(Encoding.UTF8.GetBytes(signatureValue));
            string certifiedDate = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            byte[] serviceSignature = serviceKey.SignData(Encoding.UTF8.GetBytes(entry.CertifiedId + "|" + certifiedDate + "|" + signatureValue), new SHA1CryptoServiceProvider());

            XmlElement cd = doc.CreateElement("inv", "certifiedData", NS);
            Action<string, string> add = (name, text) =>
            {
                XmlElement e = doc.CreateElement("inv", name, NS);
                e.InnerText = text;
                cd.AppendChild(e);
            };
            add("sellerTaxCode", taxCode);
            add("buyerTaxCode", value("buyerTaxCode"));
            add("totalAmount", value("totalAmountWithVAT"));
            add("totalVATAmount", value("totalVATAmount"));
            add("issuedDate", value("invoiceIssuedDate"));
            add("sellerSignatureHash", Convert.ToBase64String(sellerHash));
            add("originalCertifiedId", value("originalInvoiceId"));
            add("certifiedId", entry.CertifiedId);
            add("certifiedDate", certifiedDate);
            add("signature", Convert.ToBase64String(serviceSignature));
            add("publicKey", Convert.ToBase64String(serviceKey.ExportCspBlob(false)));
            answer.AppendChild(cd);
        }

        static void AddError(XmlElement answer, string code, string description)
        {
            XmlDocument doc = answer.OwnerDocument;
            XmlElement error = doc.CreateElement("inv", "error", NS);
            XmlElement c = doc.CreateElement("inv", "code", NS);
            c.InnerText = code;
            XmlElement d = doc.CreateElement("inv", "description", NS);
            d.InnerText = description;
            error.AppendChild(c);
            error.AppendChild(d);
            answer.AppendChild(error);
        }

        /// <summary>Checks the enveloped signature of one invoice with the certificate in its KeyInfo.</summary>
        static bool SignatureValid(XmlElement invoice, out string signatureValue)
        {
            signatureValue = "";
            XmlDocument single = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            single.LoadXml(invoice.OuterXml);
            XmlNodeList signatures = single.GetElementsByTagName("Signature", NS_DS);
            if (signatures.Count == 0)
                return false;
            SignedXml signed = new SignedXml(single);
            try
            {
                signed.LoadXml((XmlElement)signatures[0]);
                signatureValue = Convert.ToBase64String(signed.SignatureValue ?? new byte[0]);
                foreach (object clause in signed.KeyInfo)
                {
                    KeyInfoX509Data x509 = clause as KeyInfoX509Data;
                    if (x509 == null || x509.Certificates == null) continue;
                    foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 cert in x509.Certificates)
                        if (signed.CheckSignature(cert, true)) return true;
                }
            }
            catch (CryptographicException)
            {
            }
            return false;
        }

        static string TransactionError(string code)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><inv:transaction xmlns:inv=\"" + NS + "\"><inv:error><inv:code>" + code + "</inv:code></inv:error></inv:transaction>";
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
            serviceKey.Dispose();
        }
    }
}
