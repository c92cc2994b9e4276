using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using AccountManager;
using AM_eInvoice;
using Utils;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// Certifying invoices with the tax office (mode "2") as frmBillInfo_EInvoice's send button does
    /// it: each bill's invoice XML is signed and gathered into one request, sent to the service that
    /// the setting EInvoiceServiceUrl names (here the stand-in server on 127.0.0.1), and the answer
    /// is stored per bill by eInvoice_Xml.Deserialize; a refused invoice is then marked not used.
    /// </summary>
    public class CertifyTests : IDisposable
    {
        static readonly string Credential = Convert.ToBase64String(Encoding.UTF8.GetBytes("0100000001:secret"));
        readonly EInvoiceServer.EInvoiceServer server;
        // The demo company signs with a generated self-signed certificate (getToken_Demo); the
        // certificate picker is Windows-only, so the program's generator is called directly.
        static readonly X509Certificate2 Cert = (X509Certificate2)typeof(eInvoice_Xml)
            .GetMethod("CreateSelfSignedCertificate", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(new eInvoice_Xml(), new object[] { "AMNote Demo Company" });

        public CertifyTests()
        {
            Env.UseDemoCompany();
            Common.eInvoice_Type = "2";
            Common.eInvoice_Authorization_PW = Credential;
            server = new EInvoiceServer.EInvoiceServer(eInvoice_Config.WebService_URL, Credential);
        }

        public void Dispose()
        {
            server.Dispose();
            Common.eInvoice_Type = "0";
            Common.eInvoice_Authorization_PW = string.Empty;
        }

        /// <summary>The send button's steps 1-3 for the given bills; tamper may change a signed invoice.</summary>
        static invoice[] Certify(int resend, Action<XmlDocument> tamper, params string[] billCDs)
        {
            eInvoice_Xml xml = new eInvoice_Xml();
            XmlDocument request = xml.CreateRequestXml(resend);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
            XmlNode invoices = request.SelectSingleNode("inv:transaction/inv:invoices", ns);
            foreach (string billCD in billCDs)
            {
                DataTable bill = Env.BillTable(billCD, "000000" + billCD.Substring(billCD.Length - 1));
                XmlDocument invoice = new XmlDocument();
                invoice.LoadXml(xml.CreateInvoiceXml(bill.Rows[0], Env.DetailTable(billCD), "1", ""));
                string signed = xml.SignXml(invoice, "MST:" + Common.VarTAX_CD, Cert);
                invoice.LoadXml(signed);
                if (tamper != null) tamper(invoice);
                invoices.AppendChild(request.ImportNode(invoice.DocumentElement, true));
                BaseSingleton<eInvoice_Common>.Instance.save_Xml_Signed(invoice.OuterXml, billCD);
            }
            return xml.Deserialize(xml.SendWebRequest(request.OuterXml));
        }

        [Fact]
        public void Certify_SignedInvoice_IsCertifiedAndStored()
        {
            Env.AddBill("B001", "0000001", "2024-03-05");
            invoice[] answer = Certify(0, null, "B001");

            Assert.Single(answer);
            Assert.Null(answer[0].error);
            string certifiedId = answer[0].certifiedData.certifiedId;
            Assert.StartsWith("LHD", certifiedId);
            Assert.Equal("0100000001", server.CertifiedInvoices[0].SellerTaxCode);
            Assert.Equal("0000001", server.CertifiedInvoices[0].Number);
            Assert.Equal("1", Env.Value("IS_CERTIFIED", "B001"));
            Assert.Equal(certifiedId, Env.Value("CERTIFIED_ID", "B001"));
            Assert.Equal("1", Env.Value("IS_SIGNED", "B001"));
            Assert.Contains("<SignatureValue>", (string)Env.Value("XML_SIGNED", "B001"));
            // the viewer's copy: stylesheet from MauIn, the seller's certificate block
            string view = (string)Env.Value("XML", "B001");
            Assert.Contains("xml-stylesheet type=\"text/xsl\" href=\"MAU01.xsl\"", view);
            Assert.Contains("<Subject>AMNote Demo Company</Subject>", view);
        }

        [Fact]
        public void Certify_RepeatedInvoice_IsRefused_AndMarkedNotUsed()
        {
            Env.AddBill("B001", "0000001", "2024-03-05");
            string first = Certify(0, null, "B001")[0].certifiedData.certifiedId;

            invoice[] again = Certify(0, null, "B001");
            Assert.Equal("2003", again[0].error.code);
            Assert.Equal("2003", Env.Value("ERROR_CODE", "B001"));
            Assert.Equal(first, Env.Value("CERTIFIED_ID", "B001"));
            // the send button marks each per-invoice failure not used
            BaseSingleton<eInvoice_Common>.Instance.save_Cancel_Invoice_Info(Env.BillTable(again[0].invoiceData.invoiceAppRecordId, "0000001").Rows[0]);
            Assert.Equal("1", Env.Value("ISNOTUSE", "B001"));
        }

        [Fact]
        public void Resend_ReturnsTheSameCertification()
        {
            Env.AddBill("B001", "0000001", "2024-03-05");
            string first = Certify(0, null, "B001")[0].certifiedData.certifiedId;
            invoice[] again = Certify(1, null, "B001");
            Assert.Null(again[0].error);
            Assert.Equal(first, again[0].certifiedData.certifiedId);
        }

        [Fact]
        public void InvoiceChangedAfterSigning_IsRefused_OthersCertified()
        {
            Env.AddBill("B001", "0000001", "2024-03-05");
            Env.AddBill("B002", "0000002", "2024-03-05");
            invoice[] answer = Certify(0, doc =>
            {
                XmlNode seller = doc.GetElementsByTagName("sellerLegalName", eInvoice_Config.XML_NS_Laphoadon)[0];
                if (doc.OuterXml.Contains(">B002<")) seller.InnerText = "Someone Else";
            }, "B001", "B002");

            Assert.Equal(2, answer.Length);
            Assert.Null(answer[0].error);
            Assert.Equal("2001", answer[1].error.code);
            Assert.Equal("1", Env.Value("IS_CERTIFIED", "B001"));
            Assert.Equal("2001", Env.Value("ERROR_CODE", "B002"));
            Assert.Equal(DBNull.Value, Env.Value("IS_CERTIFIED", "B002"));
        }

        [Fact]
        public void EmptyRequest_GivesSystemError_RecordedOnEachBill()
        {
            Env.AddBill("B001", "0000001", "2024-03-05");
            eInvoice_Xml xml = new eInvoice_Xml();
            invoice[] answer = xml.Deserialize(xml.SendWebRequest(xml.CreateRequestXml(0).OuterXml));

            Assert.Single(answer);
            Assert.Equal("102", answer[0].error.code);
            BaseSingleton<eInvoice_Common>.Instance.save_ErrorCode_System(answer[0].error.code, new List<string> { "B001" });
            Assert.Equal("102", Env.Value("ERROR_CODE", "B001"));
        }

        [Fact]
        public void WrongCredential_IsRejected_MissingCredential_StopsBeforeSending()
        {
            Common.eInvoice_Authorization_PW = Convert.ToBase64String(Encoding.UTF8.GetBytes("0100000001:wrong"));
            WebException ex = Assert.Throws<WebException>(() => new eInvoice_Xml().SendWebRequest(new eInvoice_Xml().CreateRequestXml(0).OuterXml));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)ex.Response).StatusCode);

            Common.eInvoice_Authorization_PW = "";
            Assert.ThrowsAny<Exception>(() => new eInvoice_Xml());
            Common.eInvoice_Type = "1";
            new eInvoice_Xml();   // mode "1" signs without the tax office: no credential needed
        }
    }
}
