using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using AccountManager;
using Xunit;
using StartTests;

namespace TransferTests
{
    /// <summary>
    /// The program logged in to the firm-banking demo company 2089 (db/36-banking.sql) as a user does (admin, the approver, unless As names another), started
    /// once for a test class as InProgram starts it, with the bank's server (db/bank.sh) and the SMS gateway
    /// stand-in on this machine. Run hands a job (a static method of the test class taking the main window and
    /// its menus) to the program's UI thread. The user's answers: the security answer "Le Loi", the e-banking
    /// password 123456, the OTP the gateway received (or a wrong one while WrongOtp is set), the accounts 331/1121 of
    /// the vouchers made from bank lines; an alert of the
    /// firm-banking poll is logged as "alert: text"; message boxes are logged and answered OK.
    /// </summary>
    public class FirmBankingProgram : IDisposable
    {
        readonly AppDomain domain;
        readonly Host host;

        public FirmBankingProgram() : this("admin")
        {
        }

        /// <summary>The program logged in as another user of 2089 (maker, who asks for transfers).</summary>
        public static FirmBankingProgram As(string user)
        {
            return new FirmBankingProgram(user);
        }

        FirmBankingProgram(string user)
        {
            InProgram.Run(() => { });               // MariaDB and the update source, as InProgram starts them
            string bin = Path.GetDirectoryName(typeof(FirmBankingProgram).Assembly.Location);
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(RepoRoot(), "db", "bank.sh") + "\"") { UseShellExecute = false };
            psi.EnvironmentVariables["AM_BUILD"] = Path.GetFullPath(Path.Combine(bin, ".."));
            psi.EnvironmentVariables["AM_FIRMBANKING_XML"] = Path.Combine(bin, "FirmBanking.xml");
            using (Process p = Process.Start(psi)) { p.WaitForExit(); if (p.ExitCode != 0) throw new InvalidOperationException("db/bank.sh failed"); }
            domain = AppDomain.CreateDomain("Acc_Manager", null, new AppDomainSetup { ApplicationBase = bin + Path.DirectorySeparatorChar });
            host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
            host.Start(user);
        }

        /// <summary>The local path of a path on the bank's FTP server.</summary>
        public static string BankFile(string serverPath)
        {
            string bin = Path.GetDirectoryName(typeof(FirmBankingProgram).Assembly.Location);
            return Path.GetFullPath(Path.Combine(bin, "..", "bank", "ftp")) + serverPath;
        }

        static string RepoRoot([System.Runtime.CompilerServices.CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public void Run(Type tests, string job)
        {
            string error = host.Run(tests.AssemblyQualifiedName, job);
            if (error != null) throw new Exception(error);
        }

        public void Dispose()
        {
            host.Stop();
            AppDomain.Unload(domain);
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(RepoRoot(), "db", "bank.sh") + "\" stop") { UseShellExecute = false };
            psi.EnvironmentVariables["AM_BUILD"] = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FirmBankingProgram).Assembly.Location), ".."));
            using (Process p = Process.Start(psi)) p.WaitForExit();
        }

        /// <summary>The bank works on weekdays 6:00-20:00 Vietnam time.</summary>
        public static bool BankOpen
        {
            get
            {
                DateTime vn = DateTime.UtcNow.AddHours(7);
                return vn.DayOfWeek != DayOfWeek.Saturday && vn.DayOfWeek != DayOfWeek.Sunday && vn.Hour >= 6 && vn.Hour < 20;
            }
        }

        // ------------------------------------------------------------------ the user's steps, on the UI thread

        /// <summary>
        /// Makes a transfer of amount in a transfer screen to its first beneficiary from the given account (the
        /// first when null); returns the request's file name, or null when the screen refused it (outside the
        /// bank's hours: with its date message).
        /// </summary>
        public static string Transfer(frmMain m, MenuManager menus, string menu, decimal amount, string account = null)
        {
            Form f = Open(m, menus, menu);
            var from = Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cboxBankAccount_From");
            if (account != null) from.ItemIndex = ((DataTable)from.Properties.DataSource).Rows.IndexOf(((DataTable)from.Properties.DataSource).Select("ACCOUNT_NUM = '" + account + "'")[0]);
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cboxBeneficiary").ItemIndex = 0;
            Dialogs.Field<DevExpress.XtraEditors.TextEdit>(f, "txtAmount").EditValue = amount;
            return Send(f, amount);
        }

        /// <summary>
        /// Presses OK in a transfer screen whose transfer is filled in and closes it; returns the request's file name,
        /// or null when the screen refused it (outside the bank's hours: with its date message).
        /// </summary>
        public static string Send(Form f, decimal amount)
        {
            int seen = Dialogs.Log.Count, count = Count();
            Dialogs.Press(f, "btnOK");
            f.Close();
            if (Count() == count)
            {
                Assert.False(amount > 0 && BankOpen && !Host.WrongOtp, "nothing sent: " + string.Join(" | ", Dialogs.Log.Skip(seen)));
                if (amount > 0 && !BankOpen) Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), Dialogs.Log.Skip(seen));
                return null;
            }
            Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("btn_Finish", true), Dialogs.Log.Skip(seen));
            return Net_Procedur.Instance.executeTable("SELECT FileNM FROM transfer_history ORDER BY History_CD DESC LIMIT 1").Rows[0][0] + "";
        }

        public static Form Open(frmMain m, MenuManager menus, string menu)
        {
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, menu);
            for (int i = 0; i < 5; i++) Application.DoEvents();
            return m.MdiChildren.Single(c => !before.Contains(c));
        }

        public static DataRow History(string file)
        {
            return Net_Procedur.Instance.executeTable("SELECT Status, ErrorMessage, Receive_Date, Chit_CD FROM transfer_history WHERE FileNM = '" + file + "'").Rows[0];
        }

        public static int Count()
        {
            return Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COUNT(*) FROM transfer_history").Rows[0][0]);
        }

        public static DataTable Rows(Form f)
        {
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>Reads a workbook of transfers (rows under a header row) into a bulk transfer screen, as a user picks it.</summary>
        public static void OpenWorkbook(Form f, params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "bulk-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("Transfers");
                ws.Row(1).Cell(1).InsertData(new[] { new[] { "Account", "Name", "Bank code", "Bank", "Amount", "Remark" } });
                for (int i = 0; i < rows.Length; i++)
                    for (int c = 0; c < rows[i].Length; c++)
                        if (c == 4) ws.Cell(i + 2, c + 1).Value = decimal.Parse(rows[i][c]); else ws.Cell(i + 2, c + 1).Value = rows[i][c];
                wb.SaveAs(path);
            }
            Host.Also = d =>
            {
                FileDialog dialog = d.GetType().Name == "DialogForm" ? Dialogs.Field<CommonDialog>(d, "owner") as FileDialog : null;
                if (dialog == null) return false;
                Dialogs.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Dialogs.Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            };
            try { Dialogs.Press(f, "btnOpenFile"); }
            finally { Host.Also = null; File.Delete(path); }
        }

        public class Host : MarshalByRefObject
        {
            public static bool WrongOtp;
            /// <summary>A test's own answer to the next windows (true: dealt with).</summary>
            public static Func<Form, bool> Also;
            static SmsGateway.SmsGatewayServer gateway;
            frmMain main;
            Thread thread;
            readonly ManualResetEvent ready = new ManualResetEvent(false);

            public override object InitializeLifetimeService() { return null; }

            static string user;

            public void Start(string userID)
            {
                user = userID;
                // with the program's own account (SMS_Services for OTP), at the setting SmsGatewayUrl
                gateway = new SmsGateway.SmsGatewayServer("http://127.0.0.1:" + SmsGateway.SmsGatewayServer.FreePort() + "/SMSBNAPI/", "demo", "demo", "DEMO", "demo");
                ((System.Configuration.ApplicationSettingsBase)Type.GetType("AccountManager.Properties.Settings, AccountManager.Common")
                    .GetProperty("Default").GetValue(null))["SmsGatewayUrl"] = gateway.Prefix;
                thread = new Thread(() => Dialogs.Start("2089", user, "ENG", Answer));
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                if (!ready.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("the program did not start: " + string.Join(" | ", Dialogs.Log));
            }

            bool Answer(Form f)
            {
                if (Also != null && Also(f)) return true;
                switch (f.GetType().Name)
                {
                    case "frmLogin": Dialogs.Login(f, "2089", user, "123456"); return true;
                    case "frmpopup": f.Close(); return true;
                    case "frmMain": main = (frmMain)f; ready.Set(); return true;
                    case "AlertForm": Dialogs.Log.Add("alert: " + f.Controls[0].Text); return true;
                    case "frmTransferOnline_Security_Answer":
                        f.Controls.Find("txtAnswer", true)[0].Text = "Le Loi";
                        Dialogs.Press(f, "btnOK");
                        return true;
                    case "frmConfirmPassWD_LV2":
                        f.Controls.Find("txtPW", true)[0].Text = "123456";
                        Dialogs.Press(f, "btnCheckingPWD");
                        return true;
                    case "frmTransfer_VerifyMobileNumber": EnterOtp(f); return true;
                    case "frmInquiryHistory_Voucher":
                        // the vouchers of the chosen lines: paid from the bank (1121) to the supplier (331)
                        DataTable lines = (DataTable)Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
                        foreach (DataRow line in lines.Rows) { line["DEBIT"] = "331"; line["CREDIT"] = "1121"; }
                        Dialogs.Log.Add("dialog: frmInquiryHistory_Voucher " + lines.Rows.Count);
                        Dialogs.Press(f, "buttonOK");
                        return true;
                }
                if (f.Name == "Ne_MessageBox" || f.GetType().Name.StartsWith("WaitForm") || f.IsMdiChild) return false;
                Dialogs.Log.Add("dialog: " + f.GetType().Name);
                f.Close();
                return true;
            }

            int smsSeen;

            /// <summary>Types the OTP of the next SMS (once the window has sent it) and presses Verify.</summary>
            void EnterOtp(Form f)
            {
                if (gateway.Sent.Count == smsSeen)
                {
                    System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 100 };
                    later.Tick += delegate { later.Dispose(); EnterOtp(f); };
                    later.Start();
                    return;
                }
                SmsGateway.SmsGatewayServer.Message sms = gateway.Sent.Last();
                smsSeen = gateway.Sent.Count;
                Dialogs.Log.Add("sms to " + sms.Msisdn);
                DevExpress.XtraEditors.TextEdit otp = (DevExpress.XtraEditors.TextEdit)f.Controls.Find("txtOTPCode", true)[0];
                // three wrong tries close the window, one right one confirms
                for (int i = 0; i < (WrongOtp ? 3 : 1) && f.Visible; i++)
                {
                    otp.EditValue = WrongOtp ? "000000" : Regex.Match(sms.Text, @"\d{6}").Value;
                    Dialogs.Press(f, "btnVerify");
                }
            }

            public string Run(string type, string job)
            {
                return Dialogs.RunJob(main, () => Type.GetType(type).GetMethod(job, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                    .Invoke(null, new object[] { main, Dialogs.Field<MenuManager>(main, "menuList") }));
            }

            public void Stop()
            {
                main.BeginInvoke(new Action(main.Close));
                thread.Join(TimeSpan.FromSeconds(30));
                gateway.Dispose();
            }
        }
    }
}
