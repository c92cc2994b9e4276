using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using AccountManager;
using AM_eInvoice;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// The error paths of mailing an invoice (eInvoice_MailServices, the invoice screens' mail
    /// button): a mail that fails is recorded with its error in the website DB's mail history, and
    /// an invoice not signed yet has nothing to send. The mail that reaches the buyer is tested
    /// through the screens (EInvoiceScreensTests).
    /// </summary>
    public class MailTests
    {
        readonly int port = FreePort();

        public MailTests()
        {
            Env.UseDemoCompany();
            Env.Sql("DELETE FROM amnote_db_v2.wp_einvoice_mail_history WHERE COMPANY_CD = '1483'");
            Env.AddBill("B001", "0000001", "2024-03-05");
            Common.Email_Server = "127.0.0.1";
            Common.Email_Port = port;
            Common.Email_SecurityType = 0;
            Common.Email_MailFrom = "invoice@demo.example.com";
            Common.Email_SendName = "Demo Trading Company";
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        /// <summary>The bill as the screen hands it over, with the signed invoice's view copy.</summary>
        static DataTable SignedBill()
        {
            DataTable bill = Env.BillTable("B001", "0000001");
            bill.Columns.Add("XML");
            bill.Rows[0]["XML"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><inv:invoice xmlns:inv=\"" + eInvoice_Config.XML_NS_Laphoadon
                + "\"><inv:invoiceData id=\"data\"><inv:invoiceNumber>0000001</inv:invoiceNumber></inv:invoiceData></inv:invoice>";
            return bill;
        }

        static DataRow History()
        {
            return Env.Sql("SELECT * FROM amnote_db_v2.wp_einvoice_mail_history WHERE COMPANY_CD = '1483' AND BILL_CD = 'B001'").Rows[0];
        }

        [Fact]
        public void SendMail_Failing_IsRecordedWithTheError()
        {
            var mail = new eInvoice_MailServices();   // no SMTP server listening
            Assert.True(mail.innit(SignedBill(), Env.DetailTable("B001")));
            string error = mail.Send_Email("someone@example.com");

            Assert.NotEqual("", error);
            DataRow h = History();
            Assert.Equal("0", h["STATE"]);
            Assert.Equal(error, h["ERROR_DESC"]);
            Assert.Equal(DBNull.Value, Env.Value("IS_SENDMAIL", "B001"));
        }

        [Fact]
        public void UnsignedBill_HasNothingToSend()
        {
            Assert.False(new eInvoice_MailServices().innit(Env.BillTable("B001", "0000001"), Env.DetailTable("B001")));
        }
    }
}
