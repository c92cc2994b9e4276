using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The basic information screens (menu [B], AccountManager.dll) on the demo company 1483 (db/company/10-basic.sql,
    /// 91-basic-data.sql, db/23-basic.sql). The program starts once for the class (DemoProgram); each test runs its job
    /// on the program's UI thread through the screen as the menu opens it.
    /// </summary>
    public class BasicScreensTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        static readonly string[] Menus =
        {
            "TSCompanyManager", "TSUserid", "tsDeparetment", "TSCustomer", "TSBank", "TSManagement", "TSAccitemAdd", "TSAccountCarry",
            "TSAccYearClose", "Menu_StoreInfo", "Menu_StoreKindInfo", "Menu_ProductInfo", "Menu_ProductKindInfo", "Menu_ProductUnitInfo",
            "Menu_ProductStandardInfo", "Menu_AuditCompanyWorkStatus",
        };

        readonly DemoProgram program;

        public BasicScreensTests(DemoProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void EveryBasicInfoScreenOpensFromItsMenuWithoutAMessage()
        {
            program.Run(nameof(OpenEveryScreen));
        }

        static void OpenEveryScreen(frmMain m, MenuManager menus)
        {
            List<string> failures = new List<string>();
            foreach (string name in Menus)
            {
                int seen = Dialogs.Log.Count;
                Dialogs.Click(m, name);                  // as the menu opens it
                Application.DoEvents();
                if (m.MdiChildren.Length == 0) failures.Add(name + ": nothing opened");
                foreach (Form child in m.MdiChildren) child.Close();
                failures.AddRange(Messages(seen).Select(l => name + ": " + l));
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void AManagementCodeSavedInItsScreenIsListedWithItsName()
        {
            InProgram.Sql("DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'MT1'");
            program.Run(nameof(SaveManagementCode));
            InProgram.Sql("DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'MT1'");
        }

        static void SaveManagementCode(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            frmManagementInfo f = (frmManagementInfo)Open(m, menus, "TSManagement");
            f.ucGridNavBar1_NavBarInsert();                 // new entry
            Dialogs.Field<Control>(f, "txt_MgCD").Text = "MT1";
            Dialogs.Field<Control>(f, "txt_Eng").Text = "Test project";
            f.ucGridNavBar1_NavBarInsert();                 // save
            DataRow saved = Rows(f, "gridControl").Select("MG_CD = 'MT1'").FirstOrDefault();
            Assert.NotNull(saved);
            Assert.Equal("Test project", saved["MG_DESC_ENG"]);
            Assert.Empty(Messages(seen));
        }

        // ------------------------------------------------------------------ users

        [Fact]
        public void AUserAddedInTheUserScreenIsStoredAsTheLoginChecksItWithItsMenuAccess()
        {
            InProgram.Sql("DELETE FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'");
            program.Run(nameof(AddUser));
            DataRow row = InProgram.Sql("SELECT PASSWD, USERLV, USER_ACCESS_MENU FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'").Rows[0];
            InProgram.Sql("DELETE FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'");
            // the same password as admin's (123456), so the same stored value
            Assert.Equal(InProgram.Sql("SELECT PASSWD FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'admin'").Rows[0][0], row["PASSWD"]);
            // TSCompanyManager (Permission 2) unchecked, the others allowed
            Assert.Equal("10", row["USER_ACCESS_MENU"].ToString().Substring(0, 2));
            Assert.Equal("41", row["USERLV"]);
        }

        static void AddUser(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSUserid");
            Call(f, "ucGridNavBar1_NavBarInsert");
            Dialogs.Field<Control>(f, "txt_UserID").Text = "clerk9";
            Dialogs.Field<Control>(f, "txt_UserNM").Text = "Clerk Nine";
            int seen = Dialogs.Log.Count;
            Call(f, "ucGridNavBar1_NavBarInsert");          // no password: the code's own message, nothing saved
            Assert.Single(Messages(seen));
            Assert.Empty(Rows(f, "gridControl").Select("USERID = 'clerk9'"));
            Dialogs.Field<Control>(f, "txt_Password").Text = "123456";
            Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_Menu").Items
                .Cast<CheckedListBoxItem>().First(i => (int)i.Value == (int)AccessMenuCode.COMPANY_INFO).CheckState = CheckState.Unchecked;
            Call(f, "ucGridNavBar1_NavBarInsert");          // save
            Assert.Single(Rows(f, "gridControl").Select("USERID = 'clerk9'"));
            Assert.Single(Messages(seen));
        }

        // ------------------------------------------------------------------ opening balances and month closing

        [Fact]
        public void AnOpeningBalanceByCustomerIsSavedAndReadBackAsItsAccountsBalance()
        {
            InProgram.Sql("DELETE FROM am_c200_1483.before_states_customer WHERE ACC_CD = '131'; DELETE FROM am_c200_1483.before_states WHERE ACC_CD = '131'");
            program.Run(nameof(SaveOpeningBalance));
            InProgram.Sql("DELETE FROM am_c200_1483.before_states_customer WHERE ACC_CD = '131'; DELETE FROM am_c200_1483.before_states WHERE ACC_CD = '131'");
        }

        static void SaveOpeningBalance(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            Form f = Open(m, menus, "TSAccountCarry");
            var accounts = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            accounts.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(Rows(f, "gridControl").Select("ACC_CD = '131'")[0]);
            DataTable customers = (DataTable)Dialogs.Field<GridControl>(f, "gridControl1").DataSource;
            customers.Select("CUSTOMER_CD = 'C0001'")[0]["DEBIT"] = 7000000;
            Dialogs.Press(f, "button_Save");                 // confirmed by the harness
            Assert.Equal(7000000d, Convert.ToDouble(Rows(f, "gridControl").Select("ACC_CD = '131'")[0]["DEBIT"]));
            customers = (DataTable)Dialogs.Field<GridControl>(f, "gridControl1").DataSource;
            Assert.Equal(7000000d, Convert.ToDouble(customers.Select("CUSTOMER_CD = 'C0001'")[0]["DEBIT"]));
            Assert.Single(Messages(seen));                   // the question alone
        }

        [Fact]
        public void ClosingAMonthClosesItAndTheMonthsBeforeItAndReopeningOpensItAgain()
        {
            program.Run(nameof(CloseAndReopenMonth));
            InProgram.Sql(ClearClosings);
        }

        /// <summary>The closings and closing vouchers of the demo year (and of the month before it).</summary>
        const string ClearClosings = @"
DELETE d FROM am_c200_1483.chitdetailinfo d JOIN am_c200_1483.chitinfo c ON c.CHIT_CD = d.CHIT_CD
 WHERE c.INPUT_TYPE IN ('1', '2', '3') AND c.CHIT_YMD >= '2025-12-01';
DELETE FROM am_c200_1483.chitinfo WHERE INPUT_TYPE IN ('1', '2', '3') AND CHIT_YMD >= '2025-12-01';
DELETE FROM am_c200_1483.closingmonth_info WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_info_fixed WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_info_cost WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_detail WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_detail_fixed WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_detail_cost WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.monthlyfixedassets_info WHERE CLOSE_YM >= '202512';";

        static void CloseAndReopenMonth(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSAccYearClose");
            var months = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_CloseMonth");
            ItemCheckingEventArgs close = new ItemCheckingEventArgs(0, CheckState.Checked, CheckState.Unchecked);   // January
            Call(f, "checkedListBoxControl_CloseMonth_ItemChecking", months, close);
            Assert.False(close.Cancel);
            Assert.True(Common.IsClosed(Common.VarToday.Year + "01"));
            Assert.True(Common.IsClosed(Common.VarCARRYFORWARD_YMD.Substring(0, 6)));   // the month the books start from
            ItemCheckingEventArgs reopen = new ItemCheckingEventArgs(0, CheckState.Unchecked, CheckState.Checked);
            Call(f, "checkedListBoxControl_CloseMonth_ItemChecking", months, reopen);
            Assert.False(reopen.Cancel);
            Assert.False(Common.IsClosed(Common.VarToday.Year + "01"));
        }

        // ------------------------------------------------------------------ helpers of the jobs

        /// <summary>Opens a menu screen as MenuManager creates it, inside the main window.</summary>
        static Form Open(frmMain m, MenuManager menus, string menu)
        {
            Form f = menus.CreateChildForm(menu);
            f.MdiParent = m;
            f.Show();
            Application.DoEvents();
            return f;
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        static DataTable Rows(Form f, string grid)
        {
            object source = Dialogs.Field<GridControl>(f, grid).DataSource;
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>The message boxes shown since <paramref name="seen"/>, less the licence refusal.</summary>
        static List<string> Messages(int seen)
        {
            return Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToList();
        }

        /// <summary>
        /// The program, started once for the class as Program.Main starts it (InProgram's way: an AppDomain whose base
        /// folder is the output folder, an STA thread) and logged in to 1483 with the FreeWare button; Run hands a job
        /// (a static method of BasicScreensTests taking the main window and its menus) to its UI thread.
        /// </summary>
        public class DemoProgram : IDisposable
        {
            readonly AppDomain domain;
            readonly Host host;

            public DemoProgram()
            {
                InProgram.Run(() => { });               // the servers, as InProgram starts them
                string bin = Path.GetDirectoryName(typeof(DemoProgram).Assembly.Location);
                domain = AppDomain.CreateDomain("Acc_Manager", null, new AppDomainSetup { ApplicationBase = bin + Path.DirectorySeparatorChar });
                host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
                host.Start();
            }

            public void Run(string job)
            {
                string error = host.Run(job);
                if (error != null) throw new Exception(error);
            }

            public void Dispose()
            {
                host.Stop();
                AppDomain.Unload(domain);
            }

            public class Host : MarshalByRefObject
            {
                frmMain main;
                Thread thread;
                readonly ManualResetEvent ready = new ManualResetEvent(false);

                public override object InitializeLifetimeService() { return null; }

                public void Start()
                {
                    thread = new Thread(() => Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                        if (f is frmpopup) { f.Close(); return true; }
                        if (!(f is frmMain)) return false;
                        main = (frmMain)f;
                        ready.Set();
                        return true;
                    }));
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    if (!ready.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("the program did not start: " + string.Join(" | ", Dialogs.Log));
                }

                public string Run(string job)
                {
                    string error = null;
                    main.Invoke(new Action(() =>
                    {
                        try
                        {
                            typeof(BasicScreensTests).GetMethod(job, BindingFlags.Static | BindingFlags.NonPublic)
                                .Invoke(null, new object[] { main, Dialogs.Field<MenuManager>(main, "menuList") });
                        }
                        catch (Exception ex) { error = (ex.InnerException ?? ex).ToString() + "\nSeen: " + string.Join(" | ", Dialogs.Log); }
                        finally { foreach (Form child in main.MdiChildren) child.Close(); }
                    }));
                    return error;
                }

                public void Stop()
                {
                    main.BeginInvoke(new Action(main.Close));
                    thread.Join(TimeSpan.FromSeconds(30));
                }
            }
        }
    }
}
