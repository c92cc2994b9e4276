/*
 * These tests drive the program's e-invoice screens end to end, inside the running program, for
 * two demo companies: one whose invoices the tax office certifies and one that signs its own. Each
 * test starts the program for one company, logs in and opens menu screens the way the menu does.
 * Every modal window is answered through the shared static modal callback, which a job sets before
 * pressing the button that opens the window. Local servers for certification, mail and SMS receive
 * what the program sends, and the tests check them afterwards. The constructor removes what
 * earlier tests left in both company databases, so numbers such as 0000002 for the first new
 * invoice can be expected.
 */
using System;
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
        /// <summary>
        /// The certification endpoint and a Base64 text of a colon-joined user and password; both
        /// go to the local server, which checks requests against them.
        /// </summary>
        const string Url = "http://127.0.0.1:9444/van-service/services/invoice/certify/v1";
        static readonly string Credential = Convert.ToBase64String(Encoding.UTF8.GetBytes("0100002088:demo-secret"));
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh server here and
        /// Dispose stops it. One test replaces the field with null, which is why Dispose checks for
        /// null.
        /// </summary>
        EInvoiceServer.EInvoiceServer taxOffice = new EInvoiceServer.EInvoiceServer(Url, Credential);

        public EInvoiceScreensTests()
        {
            // The same cleanup runs on both company databases before every test, so no test
            // depends on the order in which the tests run.
            foreach (string db in new[] { "am_c200_1483", "am_c200_2088" })
            {
                // Rows whose BILL_CD starts with DEMO- are the seeded demo invoices and stay.
                // Everything a test created, including its SMS history, is removed.
                foreach (string table in new[] { "bill_info_einvoice", "billdetail_info_einvoice", "sms_history" })
                    Env.SqlIn(db, "DELETE FROM " + table + " WHERE BILL_CD NOT LIKE 'DEMO-%'");
                Env.SqlIn(db, "DELETE FROM bill_loss_einvoice");
                // Only the seeded series 0000000001 is kept, so a test can add the series
                // 01GTKT0/002 again without a duplicate.
                Env.SqlIn(db, "DELETE FROM bill_release_einvoice WHERE BILL_RELEASE_CD <> '0000000001'");
                // Template 1 survives because the series test picks it by that code.
                Env.SqlIn(db, "DELETE FROM einvoice_template WHERE TEMPLATE_CD <> '1'");
            }
        }

        public void Dispose()
        {
            // The field is null here when the signature test has already disposed the server and
            // cleared it.
            if (taxOffice != null) taxOffice.Dispose();
        }

        /// <summary>The modal windows a job opens go here (set by the job, in the program's domain).</summary>
        static Func<Form, bool> modal;

        /// <summary>Starts the program, logs in (1483 by the FreeWare button, 2088 as admin) and hands the main window's menus to the job.</summary>
        static void In(string company, Action<frmMain, MenuManager> job)
        {
            // Dialogs.Start hands each window it sees to this callback. Returning true marks the
            // window as handled, so the login, the popup and the main window are taken care of
            // here.
            Dialogs.Start(company, "admin", "ENG", f =>
            {
                if (f is frmLogin)
                {
                    if (company == "1483") Dialogs.Press(f, "btnFreeWare");
                    else Dialogs.Login(f, company, "admin", "123456");
                    return true;
                }
                // The popup shown after login is closed unread, so it never reaches the job.
                if (f is frmpopup) { f.Close(); return true; }
                frmMain m = f as frmMain;
                // Any other window, such as a picker or an input form opened by a job, goes to the
                // callback the job set. With no callback set it counts as unhandled.
                if (m == null) return modal != null && modal(f);
                // The job runs while the main window is up. The main window is closed once the job
                // returns, so one In call covers one session.
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                m.Close();
                return true;
            });
        }

        /// <summary>Opens a menu screen as the menu does.</summary>
        static T Open<T>(frmMain m, string menu) where T : Form
        {
            // DoEvents lets the menu click's queued work create the MDI child before the search.
            // Last picks the newest screen of that type if an older one is still open.
            Dialogs.Click(m, menu);
            Application.DoEvents();
            return m.MdiChildren.OfType<T>().Last();
        }

        static DataView Rows(Form f, string grid)
        {
            // A grid's DataSource is either a DataView or a DataTable; both are returned as a
            // DataView, so callers can read and filter rows the same way.
            object rows = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
            return rows as DataView ?? ((DataTable)rows).DefaultView;
        }

        /// <summary>The messages the program showed since the given count, other than the licence notice.</summary>
        static string[] Messages(int since)
        {
            // Tests remember Dialogs.Log.Count before acting, so only the message boxes shown by
            // their own job are compared. The licence notice can appear at any time, so it is
            // dropped.
            return Dialogs.Log.Skip(since).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToArray();
        }

        static string Text(string key)
        {
            // This builds the log line a message box writes for a language key, so expectations
            // follow the current language.
            return "Ne_MessageBox: " + LanguageManager.Instance.getLanguage(key, true);
        }

        /// <summary>A double click on the focused row of a grid.</summary>
        static void DoubleClick(Form f, string view)
        {
            object v = Dialogs.Field<object>(f, view);
            // RaiseDoubleClick is non-public on the grid view. Calling it by reflection runs the
            // grid's double-click handlers as a user's double click would, without needing screen
            // coordinates.
            v.GetType().GetMethod("RaiseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// In the invoice form: picks the demo series, fills the buyer and one line, and saves. The
        /// series picker and the certificate picker are answered by <see cref="Pickers"/>.
        /// </summary>
        static void FillAndSave(Form input)
        {
            // The browse button opens the series picker. Whoever set modal must answer it,
            // normally through Pickers, before the rest of the form can be filled.
            Dialogs.Press(input, "btnBroseBillRelease");
            input.Controls.Find("txtBuyerName", true)[0].Text = "Tran Thi B";
            input.Controls.Find("txtCompanyName", true)[0].Text = "Hanoi Books JSC";
            input.Controls.Find("txtAddress", true)[0].Text = "5 Trang Tien, Hanoi";
            input.Controls.Find("txtTax", true)[0].Text = "0100000777";
            input.Controls.Find("txt_Email", true)[0].Text = "books@example.com";
            DataTable lines = Rows(input, "gridControl").Table;
            // A new invoice's line grid may start empty, so a row is added only when none exists;
            // otherwise the first line is overwritten.
            if (lines.Rows.Count == 0) lines.Rows.Add(lines.NewRow());
            DataRow line = lines.Rows[0];
            // The amounts agree with one another: 3 boxes × 200000 = 600000, 10% VAT = 60000, and
            // 600000 + 60000 = 660000. The certification test later expects 660000 as the payment
            // amount.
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
            // Returning false for every other window lets callers try Pickers first and then
            // handle their own forms.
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
            // The handler must be set before the insert below, because the insert opens the input
            // form modally and returns only after the handler has closed it.
            modal = f =>
            {
                // Pickers is tried first because FillAndSave and the signing button open the
                // series and certificate pickers while the input form is still open.
                if (Pickers(f)) return true;
                if (!(f is frmBillInfo_Input_EInvoice)) return false;
                FillAndSave(f);
                Dialogs.Press(f, button);
                // The then step runs while the form is still open, after certification or signing,
                // so it can press further buttons on the saved invoice.
                if (then != null) then(f);
                f.Close();
                return true;
            };
            // Calling the nav bar's insert handler directly is the same as pressing the grid's
            // insert button.
            manage.ucGridNavBar1_NavBarInsert();
            manage.Close();
        }

        /// <summary>The invoice list with the row of the given number focused.</summary>
        static frmBillList_EInvoice List(frmMain m, string billNo, out DataRowView bill)
        {
            var list = Open<frmBillList_EInvoice>(m, "TSInvoiceList_EInvoice");
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
            DataView rows = Rows(list, "gridControl");
            // Single fails the test if the number is missing from the list or appears twice.
            bill = rows.Cast<DataRowView>().Single(r => (string)r["BILL_NO"] == billNo);
            // Grid row handles can follow the grid's sort rather than the DataView's order, so the
            // row is found in the view itself before it is focused.
            for (int h = 0; h < view.RowCount; h++)
                if ((string)view.GetRowCellValue(h, "BILL_NO") == billNo) view.FocusedRowHandle = h;
            view.FocusedColumn = view.Columns["BILL_NO"];          // as a click on the row's number
            return list;
        }

        /// <summary>In the invoice form: the invoice is cancelled with the tax office (processing type 7), its certificate chosen unless <paramref name="sign"/> is false.</summary>
        static void CancelWithTheTaxOffice(Form input, bool sign = true)
        {
            modal = p =>
            {
                // When the certificate is to be refused, this check must come before Pickers,
                // which would otherwise press OK on the certificate window.
                if (!sign && p.Name == "X509Certificate2UI") { Dialogs.Press(p, "btnCancel"); return true; }
                if (Pickers(p)) return true;
                if (!(p is frmEInvoice_Processing)) return false;
                // Processing type 7 is the cancellation. The reason field is filled before the
                // process button is pressed.
                Dialogs.Field<DevExpress.XtraEditors.RadioGroup>(p, "radioGroup_PROCESS_TYPE").EditValue = "7";
                p.Controls.Find("txt_Reason_Delete_eInvoice", true)[0].Text = "Sold by mistake";
                Dialogs.Press(p, "btn_Process");
                return true;
            };
            // Pressing the processing button opens frmEInvoice_Processing modally, and the handler
            // set above answers it.
            Dialogs.Press(input, "btn_eInvoice_Processing");
        }

        /// <summary>The usage report's row of a series for this year.</summary>
        static DataRowView Usage(frmMain m, string series)
        {
            var report = Open<frmBillReportUsing_EInvoice>(m, "TSReportUsingInvoice_EInvoice");
            var period = Dialogs.Field<ucDate1>(report, "ucDate11");
            // The period runs from 1 January to 31 December of the current year, so invoices
            // created today and seeded rows dated this year all fall inside it.
            Dialogs.Field<DateTimePicker>(period, "dateTimePicker1").Value = new DateTime(DateTime.Today.Year, 1, 1);
            Dialogs.Field<DateTimePicker>(period, "dateTimePicker2").Value = new DateTime(DateTime.Today.Year, 12, 31);
            // The search handler is called directly; it does not use its sender or arguments.
            report.buttonSearch_Click(null, null);
            // The usage grid holds one row per series symbol, and Single checks that the symbol
            // appears exactly once.
            return Rows(report, "gridControl").Cast<DataRowView>().Single(r => (string)r["BILL_SYMBOL"] == series);
        }

        [Fact]
        public void EveryEInvoiceMenuOpensItsScreenWithoutAMessage()
        {
            InProgram.Run(() => In("1483", (m, menus) =>
            {
                int seen = Dialogs.Log.Count;
                // The screen names expected below are listed in the same order as these menu
                // items, so a menu that opens the wrong screen fails at its own position.
                string[] menu = { "TSInvoiceRelease_EInvoice", "TSInvoiceManagement_EInvoice", "TSInvoiceLoss_EInvoice", "TSInvoiceList_EInvoice", "TSReportUsingInvoice_EInvoice", "TSInvoiceTemplate" };
                string[] opened = menu.Select(name =>
                {
                    Dialogs.Click(m, name);                        // as the menu opens it
                    Application.DoEvents();
                    // Each screen is closed before the next click, so ActiveMdiChild is always the
                    // screen the last click opened.
                    Form child = m.ActiveMdiChild;
                    child.Close();
                    return child.GetType().Name;
                }).ToArray();
                Assert.Equal(new[] { "frmBillRelease_EInvoice", "frmBillInfo_EInvoice", "frmBillLoss_EInvoice", "frmBillList_EInvoice", "frmBillReportUsing_EInvoice", "frmEInvoiceTemplate" }, opened);
                // No message box may appear while any of the screens opens.
                Assert.Empty(Messages(seen));
            }));
        }

        [Fact]
        public void ATemplateIsMadeAndEditedOnItsLayout()
        {
            InProgram.Run(() => In("1483", (m, menus) =>
            {
                var templates = Open<frmEInvoiceTemplate>(m, "TSInvoiceTemplate");
                int seen = Dialogs.Log.Count;
                string name = "Sales invoice layout";
                modal = f =>
                {
                    if (!(f is frmEInvoiceTemplate_Input)) return false;
                    // The same handler serves both the insert and the modify. An empty name means
                    // a new template, so layout MAU01 is chosen; otherwise Modify is pressed to
                    // make the fields editable.
                    if (f.Controls.Find("txtTemplateNMENG", true)[0].Text == "") Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbReportTemplate").EditValue = "MAU01";
                    else Dialogs.Press(f, "buttonModify");
                    f.Controls.Find("txtTemplateNMENG", true)[0].Text = name;
                    Dialogs.Press(f, "buttonSave");
                    return true;
                };
                templates.ucGridNavBar1_NavBarInsert();
                var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(templates, "grdView");
                // Single fails if the insert left no row, or more than one row, with the new name.
                DataRowView made = Rows(templates, "gridControlMain").Cast<DataRowView>().Single(r => (string)r["TEMPLATE_NM_ENG"] == name);
                Assert.Equal("MAU01", made["FORM_NM"]);
                for (int h = 0; h < view.RowCount; h++)
                    if ((string)view.GetRowCellValue(h, "TEMPLATE_NM_ENG") == name) view.FocusedRowHandle = h;
                view.FocusedColumn = view.Columns["TEMPLATE_NM_ENG"];
                // The handler reads name when it runs, so changing the variable here makes the
                // modify step write the second name.
                name = "Sales invoice layout 2";
                templates.ucGridNavBar1_NavBarModify();
                // The row is found again by its code, because its name has changed.
                Assert.Equal(name, Rows(templates, "gridControlMain").Cast<DataRowView>().Single(r => (string)r["TEMPLATE_CD"] == (string)made["TEMPLATE_CD"])["TEMPLATE_NM_ENG"]);
                Assert.Empty(Messages(seen));
                // The splash form shown during saving must be gone afterwards.
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible);
                view.ClearSelection();
                for (int h = 0; h < view.RowCount; h++)
                    if ((string)view.GetRowCellValue(h, "TEMPLATE_CD") == (string)made["TEMPLATE_CD"]) { view.FocusedRowHandle = h; view.SelectRow(h); }   // a click on its row
                modal = f => f.Name == "Ne_MessageBox" && Dialogs.Answer(f, "btnNo");
                // Answering No to the delete prompt must still close the splash form.
                templates.ucGridNavBar1_NavBarDelete();                 // "delete?" answered No
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible);
            }));
        }

        [Fact]
        public void AnInvoiceCreatedIsCertifiedByTheTaxOfficeAndListedWithItsNumber()
        {
            InProgram.Run(() =>
            {
                In("2088", (m, menus) =>
                {
                    int seen = Dialogs.Log.Count;
                    // NewInvoice saves the invoice and presses the certify button, which sends it
                    // to the local server.
                    NewInvoice(m, "btn_eInvoice_Certain");
                    Assert.Equal(new[] { Text("MSG_SUCCESS") }, Messages(seen));
                    DataRowView bill;
                    // The seeded demo invoice holds 0000001, so the first invoice a test creates
                    // in the series is 0000002.
                    List(m, "0000002", out bill);
                    // The list shows the ID the local server gave the invoice when it certified
                    // it.
                    Assert.StartsWith("LHD", (string)bill["CERTIFIED_ID"]);
                    Assert.Equal("Hanoi Books JSC", bill["VAT_COMPANY_ISSUE"]);
                    Assert.Equal(660000d, Convert.ToDouble(bill["PAYMENT_AMOUNT"]));
                });
            });
            // This runs after the program has closed, and checks that the server received exactly
            // one invoice, with the same number.
            Assert.Equal("0000002", taxOffice.CertifiedInvoices.Single().Number);
        }
    
        [Fact]
        public void AnInvoiceChangedAfterItsSignatureIsRefusedAndItsNumberIsCancelledInTheUsageReport()
        {
            // With no server listening, certification cannot reach the tax office.
            taxOffice.Dispose();                                   // not reachable: the invoice is signed and kept, not sent
            taxOffice = null;
            InProgram.Run(() => In("2088", (m, menus) => NewInvoice(m, "btn_eInvoice_Certain")));
            // The office's answer to it was a system error (3-character code, a resend is offered),
            // and the signed invoice was changed after its signature.
            Env.Sql2088("UPDATE bill_info_einvoice SET ERROR_CODE = '101', ERROR_DESCRIPTION = 'System error', " +
                        "XML_SIGNED = REPLACE(XML_SIGNED, 'Hanoi Books JSC', 'Other Buyer Ltd') WHERE BILL_NO = '0000002'");
            // A new server is started for the second session and is disposed by the using block
            // before the last query runs.
            using (var office = new EInvoiceServer.EInvoiceServer(Url, Credential))
            {
                InProgram.Run(() => In("2088", (m, menus) =>
                {
                    DataRowView bill;
                    var list = List(m, "0000002", out bill);
                    int seen = Dialogs.Log.Count;
                    // The handler presses certify on the invoice form that opening the list row
                    // brings up, which resends the stored signed XML.
                    modal = f =>
                    {
                        if (!(f is frmBillInfo_Input_EInvoice)) return false;
                        Dialogs.Press(f, "btn_eInvoice_Certain");   // "certify again"
                        f.Close();
                        return true;
                    };
                    list.selectData();                                 // opens the invoice
                    // The only message is the server's refusal with code 2001, which shows that
                    // the changed XML was sent as it was stored.
                    Assert.Equal(new[] { "Ne_MessageBox: Error code:2001\r\nInvalid seller signature" }, Messages(seen));

                    // The next invoice takes number 0000003, is certified and is then cancelled
                    // through the tax office.
                    NewInvoice(m, "btn_eInvoice_Certain", f => CancelWithTheTaxOffice(f));    // 0000003, certified then cancelled
                    // 0000001 and 0000003 issued, the refused 0000002 cancelled, 0000004-0000050 remaining: the 50 of the series
                    DataRowView series = Usage(m, "AA/26E");
                    // The series has 50 numbers. Two are used (0000001 and 0000003) and one is
                    // cancelled (0000002), which leaves 50 − 2 − 1 = 47.
                    Assert.Equal(new[] { 2, 1, 47 }, new[] { "USED_TOTAL", "CANCEL_TOTAL", "CLOSING_TOTAL" }.Select(c => Convert.ToInt32(series[c])).ToArray());
                    Assert.Equal("0000002", series["CANCEL_NUM_DETAIL"]);
                }));
                // The server records two entries for 0000003: its certification and its
                // cancellation. The refused 0000002 does not appear.
                Assert.Equal(new[] { "0000003", "0000003" }, office.CertifiedInvoices.Select(c => c.Number).ToArray());
            }
            // The refused invoice ends up marked as not in use.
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
                    // Company 1483 signs with the sign button instead of certifying, so no server
                    // call is needed.
                    NewInvoice(m, "btn_eInvoice_Sign");
                    Assert.Equal(new[] { Text("MSG_SUCCESS") }, Messages(seen));
                    DataRowView bill;
                    List(m, "0000002", out bill);
                    Assert.Equal("1", bill["IS_SIGNED"]);
                    // The signed XML contains an XML signature element, and the unsigned XML
                    // references the MAU01 stylesheet.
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
                    // Mail is sent from the invoice form after certification, while the form is
                    // still open.
                    NewInvoice(m, "btn_eInvoice_Certain", f => Dialogs.Press(f, "btn_SendEmail"));
                    // Two messages are expected in order: certification success, then mail
                    // success.
                    Assert.Equal(new[] { Text("MSG_SUCCESS"), Text("msgSendMailSuccessful") }, Messages(seen));
                    DataRowView bill;
                    var list = List(m, "0000002", out bill);
                    // The list row records that the invoice was mailed.
                    Assert.Equal("1", bill["IS_SENDMAIL"]);
                    DataRowView[] history = null;
                    // The history window is read and then closed inside the handler, because it is
                    // modal and the press below returns only after it closes.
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
                // Received waits until a message to the address has been fully printed by the SMTP
                // server.
                string mail = smtp.Received("books@example.com");
                // The attachment names carry the company, the invoice number and the series, with
                // its slash written as an underscore: AA/26E becomes AA_26E.
                Assert.Contains("2088_0000002_01GTKT0_001_AA_26E_", mail);
                Assert.Contains(".zip", mail);
                Assert.Contains(".pdf", mail);
            }
        }

        [Fact]
        public void AnSmsAboutACertifiedInvoiceReachesTheGatewayAndIsInItsHistory()
        {
            using (var gateway = new SmsGateway.SmsGatewayServer("http://127.0.0.1:9080/SMSBNAPI/", "demo-sms", "sms-demo", "DEMO", "demo-share-key"))
            {
                InProgram.Run(() => In("2088", (m, menus) =>
                {
                    DataRowView[] history = null;
                    int seen = Dialogs.Log.Count;
                    NewInvoice(m, "btn_eInvoice_Certain", f =>
                    {
                        // The number is entered in local form, starting with 0.
                        f.Controls.Find("txt_ToPhoneNumber", true)[0].Text = "0901234567";
                        f.Controls.Find("mm_SMSContent", true)[0].Text = "Invoice 0000002 is ready";
                        Dialogs.Press(f, "btn_SendSMS");
                        // Setting modal here replaces NewInvoice's handler, which is no longer
                        // needed because the input form is already open. The history window must
                        // be answered by this handler.
                        modal = h =>
                        {
                            if (!(h is frmSMSHistory)) return false;
                            history = Rows(h, "gridControl").Cast<DataRowView>().ToArray();
                            h.Close();
                            return true;
                        };
                        Dialogs.Press(f, "btn_SMSHistory");
                    });
                    // The second message reports one SMS sent and none failed.
                    Assert.Equal(new[] { Text("MSG_SUCCESS"), "Ne_MessageBox: " + string.Format(LanguageManager.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), 1, 0) }, Messages(seen));
                    // The stored number has the leading 0 replaced by 84, so 0901234567 becomes
                    // 84901234567.
                    Assert.Equal("84901234567", history.Single()["PHONE_NUMBER"]);
                    Assert.Equal("0", history.Single()["STATUS"]);
                }));
                // The gateway received exactly one message, with the text typed in the form.
                Assert.Equal("Invoice 0000002 is ready", gateway.Sent.Single().Text);
            }
        }

        [Fact]
        public void ASeriesIsReleasedGivenItsTemplateAndApproved()
        {
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                var release = Open<frmBillRelease_EInvoice>(m, "TSInvoiceRelease_EInvoice");
                int seen = Dialogs.Log.Count;
                release.ucGridNavBar1_NavBarInsert();                  // new series
                release.Controls.Find("txtBillFormSymbol", true)[0].Text = "01GTKT0/002";
                release.Controls.Find("txtBillSymbol", true)[0].Text = "AB/26E";
                // The count of 100 matches the range 1 to 100 typed below.
                release.Controls.Find("txtBillReleaseCount", true)[0].Text = "100";
                release.Controls.Find("txtFromNumber", true)[0].Text = "1";
                release.Controls.Find("txtToNumber", true)[0].Text = "100";
                release.ucGridNavBar1_NavBarInsert();                  // save
                modal = f =>
                {
                    if (!(f is frmEInvoiceTemplate_Input)) return false;
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbInvoiceTemplate").EditValue = "1";
                    Dialogs.Press(f, "buttonSelect");
                    return true;
                };
                // The template picker must be answered by the handler set just above before the
                // series can be approved.
                Dialogs.Press(release, "btnSelectEInvoiceTemplate");
                // The approval's confirmation prompt is answered Yes by the Dialogs helper; no
                // handler here answers it.
                Dialogs.Press(release, "btnAcceptRegister");          // "approve?" answered Yes
                DataRowView series = Rows(release, "gridControl").Cast<DataRowView>().Single(r => (string)r["FORM_SYMBOL"] == "01GTKT0/002");
                // The range is stored padded to seven digits, so 1 becomes 0000001.
                // REGISTER_EINVOICE is 1 once the series is approved, and the company's tax code
                // is filled in.
                Assert.Equal(new object[] { "AB/26E", 100, "0000001", "0000100", "1", "1", "0100002088" },
                    new[] { "BILL_SYMBOL", "RELEASE_COUNT", "FROM_NUM", "TO_NUM", "TEMPLATE_CD", "REGISTER_EINVOICE", "COMPANY_TAX_CD" }.Select(c => series[c]).ToArray());
                Assert.Equal(new[] { "Ne_MessageBox: " + string.Format(LanguageManager.Instance.getLanguage("Msg_Accept_Release", true), "01GTKT0/002", "AB/26E", "0000001", "0000100") }, Messages(seen));
            }));
        }

        [Fact]
        public void ASeriesWithoutItsFirstNumberIsNotSavedAndOneWhoseUseCannotBeCheckedCountsAsUsed()
        {
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                var release = Open<frmBillRelease_EInvoice>(m, "TSInvoiceRelease_EInvoice");
                int seen = Dialogs.Log.Count;
                release.ucGridNavBar1_NavBarInsert();                  // new series, the first number left empty
                release.Controls.Find("txtBillFormSymbol", true)[0].Text = "01GTKT0/002";
                release.Controls.Find("txtBillSymbol", true)[0].Text = "AB/26E";
                release.Controls.Find("txtBillReleaseCount", true)[0].Text = "100";
                release.Controls.Find("txtToNumber", true)[0].Text = "100";
                release.ucGridNavBar1_NavBarInsert();                  // save
                // With no first number, the save is refused and the series never reaches the grid.
                Assert.DoesNotContain(Rows(release, "gridControl").Cast<DataRowView>(), r => (string)r["FORM_SYMBOL"] == "01GTKT0/002");
                // The only message is the required-field warning: the first message key followed
                // by the field's name.
                Assert.Equal(new[] { Text("IMENU_MSG16") + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true) }, Messages(seen));
                string db = DBConnectManager.Instance.type_DB;
                // Changing the database prefix makes the company database unreachable. It is set
                // back right after the one call, so the rest of the session uses the real
                // database.
                DBConnectManager.Instance.type_DB = "c999_";             // the company DB cannot be reached
                bool used = release.IsUsedBillRelease("0000000001");
                DBConnectManager.Instance.type_DB = db;
                // When the check cannot run, the series is reported as used, not as free.
                Assert.True(used);
            }));
        }

        [Fact]
        public void ACancelledNumberAndTheUsedOnesAddUpToTheSeriesInTheUsageReport()
        {
            InProgram.Run(() => In("1483", (m, menus) =>
            {
                var loss = Open<frmBillLoss_EInvoice>(m, "TSInvoiceLoss_EInvoice");
                int seen = Dialogs.Log.Count;
                // Pickers answers the series picker that the browse button opens.
                modal = Pickers;
                loss.ucGridNavBar1_NavBarInsert();
                Dialogs.Press(loss, "btnBroseBillRelease");
                loss.Controls.Find("txtBillNumber", true)[0].Text = "0000002";
                loss.Controls.Find("txtReason", true)[0].Text = "Printed with a wrong buyer";
                // The cancelled number gets its own date, 20 January of this year. The report
                // lists it below.
                Dialogs.Field<DateTimePicker>(loss, "dtClosedate").Value = new DateTime(DateTime.Today.Year, 1, 20);
                loss.ucGridNavBar1_NavBarInsert();                     // save
                Assert.Equal("0000002", Rows(loss, "gridControl").Cast<DataRowView>().Single()["BILL_NUM"]);

                DataRowView series = Usage(m, "AA/26E");
                // Report columns with no value come back as DBNull and are counted as 0.
                Func<string, int> n = c => series[c] == DBNull.Value ? 0 : Convert.ToInt32(series[c]);
                // Opening 50; used 1 (the demo 0000001); cancelled 1 (0000002); used in all 1 + 1
                // = 2; closing 50 − 2 = 48, starting at 0000003.
                Assert.Equal(new[] { 50, 1, 1, 2, 48 }, new[] { n("OP_TOTAL"), n("USED_TOTAL"), n("CANCEL_TOTAL"), n("USED_ALL_TOTAL"), n("CLOSING_TOTAL") });
                Assert.Equal("0000003", series["CLOSING_FROM_NUM"]);
                // The number detail grid belongs to the usage report screen that Usage opened
                // last.
                var numbers = Rows(m.MdiChildren.OfType<frmBillReportUsing_EInvoice>().Last(), "gridControlNumber").Cast<DataRowView>();
                Assert.Equal(new[] { "0000001 " + new DateTime(DateTime.Today.Year, 1, 12).ToShortDateString(), "0000002 " + new DateTime(DateTime.Today.Year, 1, 20).ToShortDateString() },
                    numbers.Select(r => r["ITEM_BILL_NUMBER"] + " " + r["ITEM_BILL_YMD"]).ToArray());   // the invoice's and the cancelled number's own dates
                Assert.Empty(Messages(seen));
            }));
        }

        [Fact]
        public void ANumberTypedInTheLostInvoicesFilterRowKeepsItsRowWhichThenOpensInTheEditors()
        {
            InProgram.Run(() => In("1483", (m, menus) =>
            {
                var loss = Open<frmBillLoss_EInvoice>(m, "TSInvoiceLoss_EInvoice");
                modal = Pickers;
                loss.ucGridNavBar1_NavBarInsert();
                Dialogs.Press(loss, "btnBroseBillRelease");
                loss.Controls.Find("txtBillNumber", true)[0].Text = "0000002";
                loss.Controls.Find("txtReason", true)[0].Text = "Printed with a wrong buyer";
                loss.ucGridNavBar1_NavBarInsert();                     // save
                var grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(loss, "grdView");
                // Focusing the filter row and setting its cell does what typing a number into the
                // filter would do.
                grid.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;     // a click into the filter row
                grid.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "BILL_NUM", "0000002");
                // DataRowCount counts only the rows that pass the filter, so the list must hold
                // only 0000002.
                Assert.Equal(new object[] { "0000002" }, Enumerable.Range(0, grid.DataRowCount).Select(h => grid.GetRowCellValue(h, "BILL_NUM")).ToArray());
                grid.FocusedRowHandle = 0;                                                          // then a click on the row kept
                // Focusing the remaining row loads it into the editors, so the saved reason
                // appears there.
                Assert.Equal("Printed with a wrong buyer", loss.Controls.Find("txtReason", true)[0].Text);
            }));
        }

        [Fact]
        public void ACertifiedInvoiceIsCancelledWithTheTaxOffice()
        {
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                int seen = Dialogs.Log.Count;
                // The invoice is certified first and then cancelled from its form. Both steps go
                // to the local server.
                NewInvoice(m, "btn_eInvoice_Certain", f => CancelWithTheTaxOffice(f));
                Assert.Equal(new[] { Text("MSG_SUCCESS") }, Messages(seen));
            }));
            // A cancellation adds a second row with the same number. The test expects the original
            // to sort before type 7, so row 0 is the original and row 1 is the cancellation.
            DataTable bills = Env.Sql2088("SELECT ADJUSTMENT_TYPE, CERTIFIED_ID, ORIGINALCERTIFIED_ID FROM bill_info_einvoice WHERE BILL_NO = '0000002' ORDER BY ADJUSTMENT_TYPE");
            Assert.Equal(2, bills.Rows.Count);
            Assert.Equal("7", bills.Rows[1]["ADJUSTMENT_TYPE"]);
            Assert.StartsWith("LHD", (string)bills.Rows[1]["CERTIFIED_ID"]);
            // The cancellation points back to the original's certified ID.
            Assert.Equal(bills.Rows[0]["CERTIFIED_ID"], bills.Rows[1]["ORIGINALCERTIFIED_ID"]);
            Assert.Equal(2, taxOffice.CertifiedInvoices.Count);
        }

        [Fact]
        public void ACancellationLeftUnsignedKeepsTheInvoiceAndItsVoucher()
        {
            // Any voucher left by an earlier run is removed before the insert, so the insert
            // cannot collide with it.
            Env.Sql2088("DELETE FROM chitinfo WHERE CHIT_CD = 'EINV-T-CHIT'");
            Env.Sql2088("INSERT INTO chitinfo (CHIT_CD, CHIT_YMD) VALUES ('EINV-T-CHIT', CURDATE())");
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                int seen = Dialogs.Log.Count;
                NewInvoice(m, "btn_eInvoice_Certain", f =>
                {
                    // This runs after certification, while the form is open, and ties the new
                    // invoice to the voucher before the cancellation is tried.
                    Env.Sql2088("UPDATE bill_info_einvoice SET AUTO_CHIT_CD = 'EINV-T-CHIT' WHERE BILL_CD NOT LIKE 'DEMO-%'");     // the invoice's voucher
                    // The certificate window is cancelled, so the cancellation is never signed.
                    CancelWithTheTaxOffice(f, false);
                });
                // The second message is the token warning shown when no certificate was chosen.
                Assert.Equal(new[] { Text("MSG_SUCCESS"), Text("MSG_TOKEN_INVALID") }, Messages(seen));
            }));
            // ISDEL is read before the voucher row is deleted. The deletion therefore happens even
            // if an assertion below fails.
            DataTable chit = Env.Sql2088("SELECT ISDEL FROM chitinfo WHERE CHIT_CD = 'EINV-T-CHIT'");
            Env.Sql2088("DELETE FROM chitinfo WHERE CHIT_CD = 'EINV-T-CHIT'");
            // Only one non-demo invoice remains: no cancellation row was added and the invoice was
            // kept.
            Assert.Equal(1, Env.Sql2088("SELECT BILL_CD FROM bill_info_einvoice WHERE BILL_CD NOT LIKE 'DEMO-%'").Rows.Count);
            // The voucher is not marked as deleted.
            Assert.Equal("0", chit.Rows[0]["ISDEL"]);
        }

        [Fact]
        public void AReplacementInvoiceImportsTheLinesOfTheOriginalAndIsCertified()
        {
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                int seen = Dialogs.Log.Count;
                NewInvoice(m, "btn_eInvoice_Certain", f =>
                {
                    // This handler replaces NewInvoice's, so the replacement invoice's form is not
                    // filled again by FillAndSave.
                    modal = p =>
                    {
                        if (Pickers(p)) return true;
                        if (p is frmEInvoice_Processing)
                        {
                            // Processing type 3 is a replacement. The process button opens a new
                            // input form for the replacement invoice.
                            Dialogs.Field<DevExpress.XtraEditors.RadioGroup>(p, "radioGroup_PROCESS_TYPE").EditValue = "3";   // replace
                            Dialogs.Press(p, "btn_Process");
                            return true;
                        }
                        if (p is frmImportProduct_EInvoice)
                        {
                            // All lines of the original are taken over into the replacement.
                            Dialogs.Press(p, "btn_Plus_All");
                            Dialogs.Press(p, "btn_OK");
                            return true;
                        }
                        if (!(p is frmBillInfo_Input_EInvoice)) return false;
                        // Inside the replacement's form, the original's lines are imported, then
                        // the invoice is saved and certified.
                        Dialogs.Press(p, "btn_Import_Product");
                        Dialogs.Press(p, "buttonSave");
                        Dialogs.Press(p, "btn_eInvoice_Certain");
                        p.Close();
                        return true;
                    };
                    Dialogs.Press(f, "btn_eInvoice_Processing");
                });
                // One success message for the original and one for the replacement.
                Assert.Equal(new[] { Text("MSG_SUCCESS"), Text("MSG_SUCCESS") }, Messages(seen));
            }));
            // Only a replacement has ORIGINALBILL_CD set, so the join returns one row for each
            // line of a replacement. Single checks that there is one replacement with one line.
            DataTable bill = Env.Sql2088("SELECT b.BILL_NO, b.ADJUSTMENT_TYPE, b.CERTIFIED_ID, o.CERTIFIED_ID AS ORIGINAL, b.ORIGINALCERTIFIED_ID, d.PRODUCT_NM, d.PAYMENT_AMOUNT, d.BILLDETAIL_CD_ORIGIN " +
                "FROM bill_info_einvoice b JOIN bill_info_einvoice o ON o.BILL_CD = b.ORIGINALBILL_CD JOIN billdetail_info_einvoice d ON d.BILL_CD = b.BILL_CD");
            DataRow r = bill.Rows.Cast<DataRow>().Single();
            // The replacement takes the next number, 0000003, and carries the original's line and
            // its 660000 total.
            Assert.Equal(new object[] { "0000003", "3", "Printer paper", 660000d }, new[] { r["BILL_NO"], r["ADJUSTMENT_TYPE"], r["PRODUCT_NM"], r["PAYMENT_AMOUNT"] });
            Assert.StartsWith("LHD", (string)r["CERTIFIED_ID"]);
            Assert.Equal(r["ORIGINAL"], r["ORIGINALCERTIFIED_ID"]);
            // Each imported line keeps a link to the line of the original it came from.
            Assert.NotEqual("", r["BILLDETAIL_CD_ORIGIN"]);
        }

        [Fact]
        public void ExcelLinesWithAnAmountButNoQuantityAreImportedWithTheirPaymentAmount()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "einvoice-import-lines.xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("Sheet1");
                // The line has an amount of 1000000 and a VAT rate of 10, but no quantity and no
                // unit price.
                string[] header = { "Product", "Unit", "Quantity", "Unit price", "Amount", "VAT" }, line = { "Service", "Lần", "", "", "1000000", "10" };
                for (int c = 0; c < 6; c++)
                {
                    ws.Cell(1, c + 1).Value = header[c];
                    // Empty values leave their cells blank instead of writing empty text into
                    // them.
                    if (line[c] != "") ws.Cell(2, c + 1).Value = line[c];
                }
                wb.SaveAs(file);
            }
            InProgram.Run(() => In("1483", (m, menus) =>
            {
                var manage = Open<frmBillInfo_EInvoice>(m, "TSInvoiceManagement_EInvoice");
                int seen = Dialogs.Log.Count;
                var amounts = new System.Collections.Generic.List<object>();
                modal = f =>
                {
                    // The file open dialog is recognised by its type name. The file name goes into
                    // its last plain ComboBox.
                    if (f.GetType().FullName.Contains("CommonDialog"))
                    {
                        f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "einvoice-import-lines.xlsx");
                        f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();     // the open dialog
                        return true;
                    }
                    if (!(f is frmBillInfo_Input_EInvoice)) return false;
                    DataTable lines = Rows(f, "gridControl").Table;
                    Dialogs.Press(f, "btnImportExcel");
                    // The last grid row is the imported line: quantity 0, VAT 1000000 × 10% =
                    // 100000, payment 1000000 + 100000 = 1100000.
                    amounts.AddRange(new[] { "QUANTITY", "VAT_AMOUNT", "PAYMENT_AMOUNT" }.Select(c => lines.Rows[lines.Rows.Count - 1][c]));
                    // With foreign currency checked, a second import must fill the _FC columns
                    // with the same amounts.
                    Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "cbExportInvoice").Checked = true;    // in foreign currency
                    Dialogs.Press(f, "btnImportExcel");
                    amounts.AddRange(new[] { "VAT_AMOUNT_FC", "PAYMENT_AMOUNT_FC" }.Select(c => lines.Rows[lines.Rows.Count - 1][c]));
                    f.Close();
                    return true;
                };
                manage.ucGridNavBar1_NavBarInsert();
                Assert.Equal(new[] { 0d, 100000d, 1100000d, 100000d, 1100000d }, amounts.Select(a => Convert.ToDouble(a)).ToArray());
                // Each of the two imports shows the same message once.
                Assert.Equal(new[] { Text("FILE_MANAGER_18"), Text("FILE_MANAGER_18") }, Messages(seen));
            }));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void TheAdjustmentRecordOfACertifiedInvoiceIsWrittenAsAWordDocument()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "einvoice-adjustment-record.docx");
            // Any file left by an earlier run is removed first, so the file read below can only
            // come from this run.
            System.IO.File.Delete(file);
            InProgram.Run(() => In("2088", (m, menus) =>
            {
                int seen = Dialogs.Log.Count;
                NewInvoice(m, "btn_eInvoice_Certain", f =>
                {
                    modal = p =>
                    {
                        if (p is frmEInvoice_Processing)
                        {
                            // Processing type 5 is an adjustment. Its print button opens
                            // frmPrintAdjust, and the Word export there opens the save dialog.
                            Dialogs.Field<DevExpress.XtraEditors.RadioGroup>(p, "radioGroup_PROCESS_TYPE").EditValue = "5";   // adjust
                            Dialogs.Press(p, "btn_PrintAdjust");
                            p.Close();
                            return true;
                        }
                        if (p is frmPrintAdjust)
                        {
                            Dialogs.Press(p, "btn_ExportWord");
                            p.Close();
                            return true;
                        }
                        if (!p.GetType().FullName.Contains("CommonDialog")) return false;
                        p.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "einvoice-adjustment-record.docx");
                        p.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();     // the save dialog
                        return true;
                    };
                    Dialogs.Press(f, "btn_eInvoice_Processing");
                });
                Assert.Equal(new[] { Text("MSG_SUCCESS"), Text("msgExportConfirmInvoice") }, Messages(seen));
            }));
            string text;
            // A .docx file is a zip archive whose body text is in word/document.xml.
            using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
            using (var reader = new System.IO.StreamReader(zip.GetEntry("word/document.xml").Open()))
                text = reader.ReadToEnd();
            // The document must have the adjustment record's title, the buyer's company and the
            // invoice number.
            Assert.Contains("BIÊN BẢN ĐIỀU CHỈNH HÓA ĐƠN", text);
            Assert.Contains("Hanoi Books JSC", text);
            Assert.Contains("0000002", text);
        }

        /// <summary>Python's smtpd on 127.0.0.1 printing what it receives.</summary>
        sealed class Smtp : IDisposable
        {
            readonly System.Diagnostics.Process process;
            readonly StringBuilder received = new StringBuilder();

            public Smtp(int port)
            {
                // DebuggingServer prints every message it receives to standard output. The -u
                // switch keeps that output unbuffered, so lines arrive as soon as they are
                // printed.
                process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3", "-W ignore -u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Output lines arrive on another thread, so every access to the buffer takes the
                // same lock.
                process.OutputDataReceived += (s, e) => { lock (received) received.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                // Standard error is read as well, so the child process cannot block on a full
                // pipe.
                process.BeginErrorReadLine();
                // The constructor waits until the port accepts a connection. It tries up to 102
                // times, 100 ms apart (about ten seconds), and then rethrows the socket error.
                for (int i = 0; ; i++)
                {
                    try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; }
                    catch (System.Net.Sockets.SocketException) { if (i > 100) throw; System.Threading.Thread.Sleep(100); }
                }
            }

            /// <summary>The text of the mails received so far, once one to the address is in.</summary>
            public string Received(string address)
            {
                // Received polls up to 50 times, 100 ms apart, until the address and the END
                // MESSAGE marker that closes a printed message are both in the output.
                for (int i = 0; i < 50; i++)
                {
                    lock (received)
                        if (received.ToString().Contains(address) && received.ToString().Contains("END MESSAGE")) return received.ToString();
                    System.Threading.Thread.Sleep(100);
                }
                // After the wait it returns whatever has arrived, so the test's assertions show
                // what was received.
                lock (received) return received.ToString();
            }

            public void Dispose()
            {
                // The server runs until it is killed, so Dispose stops it by force.
                process.Kill();
                process.Dispose();
            }
        }
    }
}
