using System;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AccountManager;
using AM_eInvoice;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// Mailing a signed invoice to the buyer (eInvoice_MailServices, the invoice screens' mail
    /// button) through the company's SMTP settings -- here Python's smtpd on 127.0.0.1 -- and the
    /// record of each attempt in the website DB's mail history.
    /// </summary>
    public class MailTests : IDisposable
    {
        readonly int port = FreePort();
        Process smtp;
        readonly StringBuilder received = new StringBuilder();

        public MailTests()
        {
            Env.UseDemoCompany();
            Env.Sql("DELETE FROM amnote_db_v2.wp_einvoice_mail_history WHERE COMPANY_CD = '1483'");
            Env.AddBill("B001", "0000001", "2024-03-05");
            Common.Email_Server = "127.0.0.1";
            Common.Email_Port = port;
            Common.Email_SecurityType = 0;
            Common.Email_MailFrom = "invoice@demo.example.com";
            Common.Email_SendName = "AMNote Demo Company";
        }

        public void Dispose()
        {
            if (smtp != null) { smtp.Kill(); smtp.Dispose(); }
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        void StartSmtp()
        {
            smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-W ignore -u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            smtp.OutputDataReceived += (s, e) => { lock (received) received.AppendLine(e.Data); };
            smtp.BeginOutputReadLine();
            smtp.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i > 100) throw; Thread.Sleep(100); }
            }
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
        public void SendMail_ReachesTheBuyer_AndIsRecorded()
        {
            StartSmtp();
            var mail = new eInvoice_MailServices();
            Assert.True(mail.innit(SignedBill(), Env.DetailTable("B001")));
            Assert.Equal("", mail.Send_Email(""));   // to the bill's addresses

            for (int i = 0; i < 50 && !received.ToString().Contains("X-Peer"); i++) Thread.Sleep(100);
            string text;
            lock (received) text = received.ToString();
            Assert.Contains("buyer@example.com", text);
            Assert.Contains("other@example.com", text);
            Assert.Contains("1483_0000001_01GTKT0_001_AA_24E_05_03_2024.zip", text);

            DataRow h = History();
            Assert.Equal("1", h["STATE"]);
            Assert.Equal("buyer@example.com;other@example.com", h["EMAIL"]);
            Assert.Equal("20240305", h["BILL_YMD"]);
            Assert.Equal("1", Env.Value("IS_SENDMAIL", "B001"));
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
