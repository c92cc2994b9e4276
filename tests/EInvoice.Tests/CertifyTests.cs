using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using AccountManager;
using AM_eInvoice;
using Utils;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// The error paths of sending invoices to the tax office (eInvoice_Xml, the stand-in server on the
    /// setting EInvoiceServiceUrl): a transaction-level (system) error recorded on each bill sent, which
    /// makes the invoice form offer a resend, and a wrong or missing credential. The certification
    /// itself is tested through the screens (EInvoiceScreensTests).
    /// </summary>
    public class CertifyTests : IDisposable
    {
        static readonly string Credential = Convert.ToBase64String(Encoding.UTF8.GetBytes("0100000001:secret"));
        readonly EInvoiceServer.EInvoiceServer server;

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
