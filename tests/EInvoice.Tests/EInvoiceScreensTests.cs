using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// The e-invoice jobs (menu [J], AM_eInvoice.dll) as a user does them in the program: on the demo
    /// company 2088, whose invoices the tax office certifies (IS_VAT_TYPE 2, db/35-einvoice.sql), with
    /// the tax office's stand-in on the setting EInvoiceServiceUrl (127.0.0.1:9444), and on 1483, which
    /// signs its invoices itself (IS_VAT_TYPE 1).
    /// </summary>
    public class EInvoiceScreensTests : IDisposable
    {
        const string Url = "http://127.0.0.1:9444/van-service/services/invoice/certify/v1";
        static readonly string Credential = Convert.ToBase64String(Encoding.UTF8.GetBytes("0100002088:demo-secret"));
        EInvoiceServer.EInvoiceServer taxOffice = new EInvoiceServer.EInvoiceServer(Url, Credential);

        public EInvoiceScreensTests()
        {
            foreach (string table in new[] { "bill_info_einvoice", "billdetail_info_einvoice" })
                foreach (string db in new[] { "am_c200_1483", "am_c200_2088" })
                    Env.SqlIn(db, "DELETE FROM " + table + " WHERE BILL_CD NOT LIKE 'DEMO-%'");
        }

        public void Dispose()
        {
            if (taxOffice != null) taxOffice.Dispose();
        }

        /// <summary>The modal windows a job opens go here (set by the job, in the program's domain).</summary>
        static Func<Form, bool> modal;

        /// <summary>Starts the program, logs in (1483 by the FreeWare button, 2088 as admin) and hands the main window's menus to the job.</summary>
        static void In(string company, Action<frmMain, MenuManager> job)
        {
            Dialogs.Start(company, "admin", "ENG", f =>
            {
                if (f is frmLogin)
                {
                    if (company == "1483") Dialogs.Press(f, "btnFreeWare");
                    else Dialogs.Login(f, company, "admin", "123456");
                    return true;
                }
                if (f is frmpopup) { f.Close(); return true; }
                frmMain m = f as frmMain;
                if (m == null) return modal != null && modal(f);
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                m.Close();
                return true;
            });
        }

        /// <summary>Opens a menu screen as the menu does.</summary>
        static T Open<T>(frmMain m, string menu) where T : Form
        {
            Dialogs.Click(m, menu);
            Application.DoEvents();
            return m.MdiChildren.OfType<T>().Last();
        }

        static DataView Rows(Form f, string grid)
        {
            object rows = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
            return rows as DataView ?? ((DataTable)rows).DefaultView;
        }

        /// <summary>The messages the program showed since the given count, other than the licence notice.</summary>
        static string[] Messages(int since)
        {
            return Dialogs.Log.Skip(since).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToArray();
        }

        static string Text(string key)
        {
            return "Ne_MessageBox: " + LanguageManager.Instance.getLanguage(key, true);
        }

        /// <summary>A double click on the focused row of a grid.</summary>
        static void DoubleClick(Form f, string view)
        {
            object v = Dialogs.Field<object>(f, view);
            v.GetType().GetMethod("RaiseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// In the invoice form: picks the demo series, fills the buyer and one line, and saves. The
        /// series picker and the certificate picker are answered by <see cref="Pickers"/>.
        /// </summary>
        static void FillAndSave(Form input)
        {
            Dialogs.Press(input, "btnBroseBillRelease");
            input.Controls.Find("txtBuyerName", true)[0].Text = "Tran Thi B";
            input.Controls.Find("txtCompanyName", true)[0].Text = "Hanoi Books JSC";
            input.Controls.Find("txtAddress", true)[0].Text = "5 Trang Tien, Hanoi";
            input.Controls.Find("txtTax", true)[0].Text = "0100000777";
            input.Controls.Find("txt_Email", true)[0].Text = "books@example.com";
            DataTable lines = Rows(input, "gridControl").Table;
            if (lines.Rows.Count == 0) lines.Rows.Add(lines.NewRow());
            DataRow line = lines.Rows[0];
            line["PRODUCT_NM"] = "Printer paper";
            line["UNIT_NM"] = "box";
            line["QUANTITY"] = 3;
            line["UNIT_PRICE"] = 200000;
            line["BILL_AMOUNT"] = 600000;
            line["VAT"] = 10;
            line["VAT_AMOUNT"] = 60000;
            line["PAYMENT_AMOUNT"] = 660000;
            Dialogs.Press(input, "buttonSave");
        }

        /// <summary>The series picker (double click on the demo series) and the certificate picker (OK on the one offered).</summary>
        static bool Pickers(Form f)
        {
            if (f is frmBillRelease_EInvoice) { DoubleClick(f, "grdView"); return true; }
            if (f.Name == "X509Certificate2UI") { Dialogs.Press(f, "btnOK"); return true; }
            return false;
        }

        /// <summary>
        /// From the invoice management screen: a new invoice, saved, then signed or certified with
        /// the given button, then <paramref name="then"/> done in its form.
        /// </summary>
        static void NewInvoice(frmMain m, string button, Action<Form> then = null)
        {
            var manage = Open<frmBillInfo_EInvoice>(m, "TSInvoiceManagement_EInvoice");
            modal = f =>
            {
                if (Pickers(f)) return true;
                if (!(f is frmBillInfo_Input_EInvoice)) return false;
                FillAndSave(f);
                Dialogs.Press(f, button);
                if (then != null) then(f);
                f.Close();
                return true;
            };
            manage.ucGridNavBar1_NavBarInsert();
            manage.Close();
        }

        /// <summary>The invoice list with the row of the given number focused.</summary>
        static frmBillList_EInvoice List(frmMain m, string billNo, out DataRowView bill)
        {
            var list = Open<frmBillList_EInvoice>(m, "TSInvoiceList_EInvoice");
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
            DataView rows = Rows(list, "gridControl");
            bill = rows.Cast<DataRowView>().Single(r => (string)r["BILL_NO"] == billNo);
            for (int h = 0; h < view.RowCount; h++)
                if ((string)view.GetRowCellValue(h, "BILL_NO") == billNo) view.FocusedRowHandle = h;
            view.FocusedColumn = view.Columns["BILL_NO"];          // as a click on the row's number
            return list;
        }

        [Fact]
        public void AnInvoiceCreatedIsCertifiedByTheTaxOfficeAndListedWithItsNumber()
        {
            InProgram.Run(() =>
            {
                In("2088", (m, menus) =>
                {
                    int seen = Dialogs.Log.Count;
                    NewInvoice(m, "btn_eInvoice_Certain");
                    Assert.Equal(new[] { Text("MSG_SUCCESS") }, Messages(seen));
                    DataRowView bill;
                    List(m, "0000002", out bill);
                    Assert.StartsWith("LHD", (string)bill["CERTIFIED_ID"]);
                    Assert.Equal("Hanoi Books JSC", bill["VAT_COMPANY_ISSUE"]);
                    Assert.Equal(660000d, Convert.ToDouble(bill["PAYMENT_AMOUNT"]));
                });
            });
            Assert.Equal("0000002", taxOffice.CertifiedInvoices.Single().Number);
        }
    
        [Fact]
        public void AnInvoiceChangedAfterItsSignatureIsRefusedWithTheTaxOfficesMessage()
        {
            taxOffice.Dispose();                                   // not reachable: the invoice is signed and kept, not sent
            taxOffice = null;
            InProgram.Run(() => In("2088", (m, menus) => NewInvoice(m, "btn_eInvoice_Certain")));
            // The office's answer to it was a system error (3-character code, a resend is offered),
            // and the signed invoice was changed after its signature.
            Env.Sql2088("UPDATE bill_info_einvoice SET ERROR_CODE = '101', ERROR_DESCRIPTION = 'System error', " +
                        "XML_SIGNED = REPLACE(XML_SIGNED, 'Hanoi Books JSC', 'Other Buyer Ltd') WHERE BILL_NO = '0000002'");
            using (var office = new EInvoiceServer.EInvoiceServer(Url, Credential))
            {
                InProgram.Run(() => In("2088", (m, menus) =>
                {
                    DataRowView bill;
                    var list = List(m, "0000002", out bill);
                    int seen = Dialogs.Log.Count;
                    modal = f =>
                    {
                        if (!(f is frmBillInfo_Input_EInvoice)) return false;
                        Dialogs.Press(f, "btn_eInvoice_Certain");   // "certify again"
                        f.Close();
                        return true;
                    };
                    list.selectData();                                 // opens the invoice
                    Assert.Equal(new[] { "Ne_MessageBox: Error code:2001\r\nInvalid seller signature" }, Messages(seen));
                }));
                Assert.Empty(office.CertifiedInvoices);
            }
            Assert.Equal("1", Env.Sql2088("SELECT ISNOTUSE FROM bill_info_einvoice WHERE BILL_NO = '0000002'").Rows[0][0]);
        }

        [Fact]
        public void AnInvoiceIsSignedByTheCompanyAndListedAsSigned()
        {
            InProgram.Run(() =>
            {
                In("1483", (m, menus) =>
                {
                    int seen = Dialogs.Log.Count;
                    NewInvoice(m, "btn_eInvoice_Sign");
                    Assert.Equal(new[] { Text("MSG_SUCCESS") }, Messages(seen));
                    DataRowView bill;
                    List(m, "0000002", out bill);
                    Assert.Equal("1", bill["IS_SIGNED"]);
                    Assert.Contains("<SignatureValue>", (string)bill["XML_SIGNED"]);
                    Assert.Contains("href=\"MAU01.xsl\"", (string)bill["XML"]);
                });
            });
        }
    
        [Fact]
        public void ACertifiedInvoiceIsMailedToTheBuyerThroughTheCompanysSmtpServerAndRecorded()
        {
            using (Smtp smtp = new Smtp(2525))                       // einvoice_config_user of 2088
            {
                InProgram.Run(() => In("2088", (m, menus) =>
                {
                    int seen = Dialogs.Log.Count;
                    NewInvoice(m, "btn_eInvoice_Certain", f => Dialogs.Press(f, "btn_SendEmail"));
                    Assert.Equal(new[] { Text("MSG_SUCCESS"), Text("msgSendMailSuccessful") }, Messages(seen));
                    DataRowView bill;
                    var list = List(m, "0000002", out bill);
                    Assert.Equal("1", bill["IS_SENDMAIL"]);
                    DataRowView[] history = null;
                    modal = f =>
                    {
                        if (!(f is frmMailHistory)) return false;
                        history = Rows(f, "gridControl").Cast<DataRowView>().ToArray();
                        f.Close();
                        return true;
                    };
                    Dialogs.Press(list, "btn_Mail_History");
                    Assert.Equal("books@example.com", history.Single(r => (string)r["BILL_NO"] == "0000002")["EMAIL"]);
                }));
                string mail = smtp.Received("books@example.com");
                Assert.Contains("2088_0000002_01GTKT0_001_AA_26E_", mail);
                Assert.Contains(".zip", mail);
                Assert.Contains(".pdf", mail);
            }
        }

        [Fact]
        public void AnSmsAboutACertifiedInvoiceReachesTheGatewayAndIsInItsHistory()
        {
            using (var gateway = new SmsGateway.SmsGatewayServer("http://127.0.0.1:9080/SMSBNAPI/", "amnote", "sms-demo", "AMNOTE", "demo-share-key"))
            {
                InProgram.Run(() => In("2088", (m, menus) =>
                {
                    DataRowView[] history = null;
                    int seen = Dialogs.Log.Count;
                    NewInvoice(m, "btn_eInvoice_Certain", f =>
                    {
                        f.Controls.Find("txt_ToPhoneNumber", true)[0].Text = "0901234567";
                        f.Controls.Find("mm_SMSContent", true)[0].Text = "Invoice 0000002 is ready";
                        Dialogs.Press(f, "btn_SendSMS");
                        modal = h =>
                        {
                            if (!(h is frmSMSHistory)) return false;
                            history = Rows(h, "gridControl").Cast<DataRowView>().ToArray();
                            h.Close();
                            return true;
                        };
                        Dialogs.Press(f, "btn_SMSHistory");
                    });
                    Assert.Equal(new[] { Text("MSG_SUCCESS"), "Ne_MessageBox: " + string.Format(LanguageManager.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), 1, 0) }, Messages(seen));
                    Assert.Equal("84901234567", history.Single()["PHONE_NUMBER"]);
                    Assert.Equal("0", history.Single()["STATUS"]);
                }));
                Assert.Equal("Invoice 0000002 is ready", gateway.Sent.Single().Text);
            }
        }

        /// <summary>Python's smtpd on 127.0.0.1 printing what it receives.</summary>
        sealed class Smtp : IDisposable
        {
            readonly System.Diagnostics.Process process;
            readonly StringBuilder received = new StringBuilder();

            public Smtp(int port)
            {
                process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3", "-W ignore -u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                process.OutputDataReceived += (s, e) => { lock (received) received.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                for (int i = 0; ; i++)
                {
                    try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; }
                    catch (System.Net.Sockets.SocketException) { if (i > 100) throw; System.Threading.Thread.Sleep(100); }
                }
            }

            /// <summary>The text of the mails received so far, once one to the address is in.</summary>
            public string Received(string address)
            {
                for (int i = 0; i < 50; i++)
                {
                    lock (received)
                        if (received.ToString().Contains(address) && received.ToString().Contains("END MESSAGE")) return received.ToString();
                    System.Threading.Thread.Sleep(100);
                }
                lock (received) return received.ToString();
            }

            public void Dispose()
            {
                process.Kill();
                process.Dispose();
            }
        }
    }
}
