/*
 * Tests Excel exports from the ReportManager singleton. Most tests give its preview a grid or
 * report data, run the export on an STA thread through OnSta, then open the workbook with
 * ClosedXML to check cell positions, styles and text before deleting the temporary file. The trial
 * balance test instead runs inside the program: InProgram.Run calls ExportTheTrialBalance, whose
 * form handler drives sign-in, the trial screen, the preview, the Save As dialog and the
 * completion message. Tests run one at a time because they share the report manager. Vouchers sets
 * static Common flags and clears them in a finally block, so later tests start from the defaults.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using StartTests;
using Utils;
using ValvaVio;
using Xunit;

// The report manager is one instance per program: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValvaVio.Tests
{
    /// <summary>
    /// Excel export through the report manager: the screen's grid goes to the preview, the report
    /// code picks the export class, and the workbook on disk is read back.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Runs the action on a new thread set to a single-threaded apartment, as Windows Forms
        /// controls expect, waits for it, and rethrows any failure on the calling test thread.
        /// </summary>
        internal static void OnSta(Action action)
        {
            // An exception left unhandled on the worker thread would end the process instead of
            // failing the test, so it is caught and stored here.
            Exception error = null;
            Thread t = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // The worker's exception type, message and stack trace go into the new message, and
            // the worker's exception stays as the inner exception, so the test report shows where
            // the worker failed.
            if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message + "\n" + error.StackTrace, error);
        }

        /// <summary>
        /// Two cash entries and a total row with an empty date and number: debits 500000 and
        /// credits 200000 leave a balance of 300000. After the export's five inserted rows, the
        /// header lands on row 6, the entries on rows 7 and 8 and the total on row 9.
        /// </summary>
        internal static GridControl CashGrid()
        {
            DataTable dt = new DataTable("CASHBOOK");
            dt.Columns.Add("CHIT_YMD");
            dt.Columns.Add("CHIT_NO");
            dt.Columns.Add("DESCRIPTION");
            dt.Columns.Add("CUSTOMER");
            dt.Columns.Add("DEBIT", typeof(double));
            dt.Columns.Add("CREDIT", typeof(double));
            dt.Columns.Add("BALANCE", typeof(double));
            dt.Rows.Add("02/01/2024", "C0001", "Sales cash", "ACME", 500000d, 0d, 500000d);
            dt.Rows.Add("05/01/2024", "C0002", "Office rent", "LANDLORD", 0d, 200000d, 300000d);
            dt.Rows.Add("", "", "Total", "", 500000d, 200000d, 300000d);
            return Grid(dt);
        }

        /// <summary>
        /// Builds a grid whose only view is a GridView bound to the table, with no designer
        /// involved.
        /// </summary>
        internal static GridControl Grid(DataTable dt)
        {
            GridControl grid = new GridControl();
            // The view is set as the main view, added to the view collection and pointed back at
            // the grid between BeginInit and EndInit, so the grid finishes initialising with the
            // view fully attached.
            GridView view = new GridView();
            ((ISupportInitialize)grid).BeginInit();
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            ((ISupportInitialize)grid).EndInit();
            // The data source is set after initialisation, so the view's columns come from the
            // table's columns in order.
            grid.DataSource = dt;
            return grid;
        }

        [Fact]
        public void Cash_book_export_puts_title_period_and_signatures_around_the_grid()
        {
            // A GUID in the file name keeps runs and tests from writing over each other's
            // workbooks.
            string path = Path.Combine(Path.GetTempPath(), "cashbook-" + Guid.NewGuid().ToString("N") + ".xlsx");
            OnSta(() =>
            {
                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                rm.Preview.gridControl = CashGrid();
                // A culture other than en-US is set before the export, so the assert below can
                // check that the export puts it back.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
                rm.SetReportDataExcel("01/01/2024", "31/01/2024", ReportCode.CashBookExcel_frmCashBook, path, false);
                // The export reads Excel in en-US, then gives the screen's culture back.
                Assert.Equal("vi-VN", Thread.CurrentThread.CurrentCulture.Name);
            });

            // The workbook is opened only after OnSta has joined, so the export has finished
            // writing it.
            using (XLWorkbook wb = new XLWorkbook(path))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                // Five rows were inserted above the grid: its header row is now row 6.
                Assert.Equal("CHIT_NO", ws.Cell(6, 2).GetString());
                Assert.Equal("C0001", ws.Cell(7, 2).GetString());
                Assert.Equal("CashBookExcel_frmCashBook", ws.Cell(3, 1).GetString());
                Assert.Equal("01/01/2024 ~ 31/01/2024", ws.Cell(4, 1).GetString());
                Assert.True(ws.Cell(3, 1).IsMerged());
                // The last grid row is the total, set in bold.
                Assert.Equal("Total", ws.Cell(9, 3).GetString());
                Assert.True(ws.Cell(9, 5).Style.Font.Bold);
                // Column 7 is BALANCE, the seventh table column; the total row carries 300000.
                Assert.Equal(300000d, ws.Cell(9, 7).GetDouble());
                Assert.Equal(XLPageOrientation.Portrait, ws.PageSetup.PageOrientation);
            }
            File.Delete(path);
        }

        [Fact]
        public void Fixed_asset_list_export_writes_only_the_rows_the_filtered_grid_shows()
        {
            string path = Path.Combine(Path.GetTempPath(), "assets-" + Guid.NewGuid().ToString("N") + ".xlsx");
            OnSta(() =>
            {
                DataTable dt = new DataTable("FIXEDASSETS");
                dt.Columns.Add("CUSTOM_DEPARTMENT_CD");
                // The name column takes its suffix from the configured language, so the table
                // matches the current configuration.
                dt.Columns.Add("FA_ACC_NM_" + BaseSingleton<Config>.Instance.configData.languages);
                dt.Columns.Add("AMOUNT", typeof(double));
                dt.Rows.Add("D1", "Office building", 900000000d);
                dt.Rows.Add("D2", "Delivery truck", 450000000d);
                dt.Rows.Add("D3", "Lathe", 120000000d);
                GridControl grid = Grid(dt);
                ((GridView)grid.MainView).ActiveFilterString = "[CUSTOM_DEPARTMENT_CD] = 'D1'";

                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                rm.Preview.gridControl = grid;
                // Only row D1 passes the view's filter, although all three rows stay in the
                // DataTable. The asserts below show that the export writes what the view displays.
                rm.SetReportDataExcel("01/01/2026", "31/12/2026", ReportCode.FixedAssetsListExcel_frmFixedAssetsList, path, false);
            });

            using (XLWorkbook wb = new XLWorkbook(path))
            {
                string[] written = wb.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToArray();
                Assert.Contains("Office building", written);
                Assert.DoesNotContain("Delivery truck", written);
            }
            File.Delete(path);
        }

        [Fact]
        public void Trial_balance_excel_from_its_preview_writes_the_accounts_of_its_screen()
        {
            string path = Path.Combine(Path.GetTempPath(), "trial-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // ExportTheTrialBalance reads the path back from this variable. The finally block
            // clears it even when the run fails.
            Environment.SetEnvironmentVariable("AM_TEST_EXPORT", path);       // the body captures nothing
            try { InProgram.Run(ExportTheTrialBalance); }
            finally { Environment.SetEnvironmentVariable("AM_TEST_EXPORT", null); }

            using (XLWorkbook wb = new XLWorkbook(path))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                // The account codes come from the file the in-program step writes beside the
                // workbook.
                string[] accounts = File.ReadAllLines(path + ".accounts");
                string[] written = ws.Column(1).CellsUsed().Select(c => c.GetString()).ToArray();
                // Without this check, Assert.All would pass on an empty list of accounts.
                Assert.NotEmpty(accounts);
                Assert.All(accounts, a => Assert.Contains(a, written));
                Assert.Contains(ws.CellsUsed(), c => c.GetString() == "Trial balance");
            }
            File.Delete(path);
            File.Delete(path + ".accounts");
        }

        /// <summary>
        /// The trial balance of Nov-Dec 2026 on the demo company, printed from its screen; the preview's Excel (xlsx)
        /// asks where to save, writes the workbook and says so. The screen's account codes go beside the workbook.
        /// </summary>
        static void ExportTheTrialBalance()
        {
            // This handler receives each form the program shows and returns true for the ones it
            // handles.
            string path = Environment.GetEnvironmentVariable("AM_TEST_EXPORT");
            Form preview = null;
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                if (f is frmpopup) { f.Close(); return true; }
                if (f is frmReportPreview)
                {
                    preview = f;
                    // The file name is set before the Excel button is clicked, so the Save As
                    // dialog opens with the test's path.
                    Dialogs.Field<SaveFileDialog>(f, "_saveFileDlg").FileName = path;
                    Dialogs.Click(Dialogs.Field<DevExpress.XtraBars.BarItem>(f, "bbtn_EXCEL_XLSX"));
                    return true;
                }
                if (f.Text == "Save As")
                {
                    Func<Control, Button> save = null;
                    // The lambda is declared as null first so it can call itself. It looks for a
                    // button captioned Save among a control's direct children first, then
                    // depth-first through the nested controls. If no such button exists it returns
                    // null, and PerformClick then throws.
                    save = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save") ?? c.Controls.Cast<Control>().Select(save).FirstOrDefault(b => b != null);
                    save(f).PerformClick();
                    return true;
                }
                // Checking that the preview has been seen means only a message box shown after the
                // export started gets answered here.
                if (f.Name == "Ne_MessageBox" && preview != null)
                {
                    Dialogs.Answer(f, "btnOK");                 // "Excel file ... Export complete", shown by the export's worker
                    // BeginInvoke puts the close on the preview's message queue, so the form is
                    // not closed while the handler is still running inside its call chain.
                    preview.BeginInvoke(new MethodInvoker(preview.Close));
                    return true;
                }
                frmMain m = f as frmMain;
                if (m == null) return false;
                // The trial balance screen is created through the main form's menu manager and
                // shown as an MDI child, as the menu would open it.
                frmTrial trial = (frmTrial)Dialogs.Field<MenuManager>(m, "menuList").CreateChildForm("TSslipmng_trial");
                trial.MdiParent = m;
                trial.Show();
                object period = Dialogs.Field<object>(trial, "ucDate11");
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker1").Value = new DateTime(2026, 11, 1);
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
                trial.simpleButton_Search_Click(null, EventArgs.Empty);
                // The rows are taken as the grid's DataView, so the account codes written below
                // are the ones the screen loaded.
                DataView rows = (DataView)Dialogs.Field<GridControl>(trial, "gridControl").DataSource;
                GridView shown = Dialogs.Field<GridView>(trial, "grdView");
                // The display text is requested before the cell is read back, and the assert then
                // requires the stored value to be 0 rather than 0.4.
                shown.SetRowCellValue(0, "Deb", 0.4);              // a debit below 1 shows, and is kept, as 0 on the screen's grid
                shown.GetRowCellDisplayText(0, "Deb");
                Assert.Equal(0d, Convert.ToDouble(shown.GetRowCellValue(0, "Deb")));
                // Blank codes are left out, so only rows that have an account must appear in the
                // workbook's first column.
                File.WriteAllLines(path + ".accounts", rows.Cast<DataRowView>().Select(r => r["ACC_CD"].ToString()).Where(a => a != "").ToArray());
                // Printing opens the report preview, which the handler above catches to start the
                // Excel export.
                trial.ucGridNavBar1_NavBarPrint("ENG");
                m.Close();
                return true;
            });
            // The log must hold the completion message naming this workbook's path.
            Assert.Contains(Dialogs.Log, l => l.Contains(path) && l.Contains("Export complete"));
        }
    
        [Fact]
        public void Ledger_export_signs_below_the_total_in_the_first_middle_and_last_columns()
        {
            string path = Path.Combine(Path.GetTempPath(), "ledger-" + Guid.NewGuid().ToString("N") + ".xlsx");
            OnSta(() =>
            {
                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                rm.Preview.gridControl = CashGrid();
                // The registration date is set on the report structure before the export; the
                // asserts below find it at row 11, two rows under the total on row 9.
                rm._rptStruct._sRegistDate = "Ngay 31 thang 01 nam 2024";
                rm.SetReportDataExcel("01/01/2024", "31/01/2024", ReportCode.AccountLedgerExcel_frmAccountLedger, path, false);
            });

            using (XLWorkbook wb = new XLWorkbook(path))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                // Grid rows 6..9 (header, two rows, total); the total is bold.
                Assert.Equal("Total", ws.Cell(9, 3).GetString());
                Assert.True(ws.Cell(9, 1).Style.Font.Bold);
                // Registration date two rows below the total, in the last column (G).
                Assert.Equal("Ngay 31 thang 01 nam 2024", ws.Cell(11, 7).GetString());
                // Signature titles three rows below the total, names five rows under them.
                Assert.True(ws.Cell(12, 1).Style.Font.Bold);
                // With seven grid columns, the middle signature sits in column 4, halfway between
                // columns 1 and 7.
                Assert.True(ws.Cell(12, 4).Style.Font.Bold);
                Assert.True(ws.Cell(12, 7).Style.Font.Bold);
                // Row 17 is five rows under the signature titles on row 12.
                Assert.Equal(XLAlignmentHorizontalValues.Center, ws.Cell(17, 7).Style.Alignment.Horizontal);
            }
            File.Delete(path);
        }

        [Fact]
        public void Two_language_voucher_export_writes_the_voucher_number_on_both_copies()
        {
            // Vietnamese and Korean copies in the A4 layout with one detail line. The expected
            // texts join CHITINFO "Book: 01" with each copy's CHIT_NO.
            string[] written = Vouchers(true, false, true, 1, r => { });
            Assert.Contains("Book: 01 VN-000001", written);
            Assert.Contains("Book: 01 KR-000001", written);
        }

        [Fact]
        public void Korean_copy_signs_with_the_last_line_of_a_two_line_left_signature()
        {
            // The Korean left signature spans two lines; the copy must still show its last line,
            // Kim.
            Assert.Contains("Kim", Vouchers(true, false, true, 1, r => r._sLSignature_Kor = "Writer\nKim"));
        }

        [Fact]
        public void Two_language_voucher_export_keeps_the_Vietnamese_signature_for_the_next_export()
        {
            // Two exports use the same report data, so the second export shows whether the first
            // one left the Vietnamese signature changed.
            Assert.Contains("Writer", Vouchers(true, false, true, 1, r => r._sLSignature = "Writer", 2));
        }

        [Fact]
        public void Every_voucher_layout_exports_one_line_signatures_and_an_empty_sub_signature()
        {
            // (A4, three-line form, detail lines): the A5 layout within a page and overflowing, the plain and the three-line forms
            foreach (Tuple<bool, bool, int> layout in new[] { Tuple.Create(false, false, 1), Tuple.Create(false, false, 3), Tuple.Create(true, false, 1),
                Tuple.Create(true, true, 1), Tuple.Create(false, true, 1) })
                Assert.Contains("Signer", Vouchers(false, layout.Item2, layout.Item1, layout.Item3, r => r._sLSignature_SUB = r._sRSignature_SUB = ""));
        }

        [Fact]
        public void A5_voucher_layout_exports_the_notes_within_a_page_and_overflowing()
        {
            // One line fits the A5 page and three overflow it; the ETC note must be written in
            // both cases.
            foreach (int lines in new[] { 1, 3 })
                Assert.Contains("Paid in full", Vouchers(false, false, false, lines, r => { r._sLSignature_SUB = ""; r.dsData.Tables[0].Rows[0]["ETC"] = "Paid in full"; }));
        }

        /// <summary>
        /// One voucher (G1) with <paramref name="lines"/> detail lines through the voucher export (<paramref name="exports"/> times), in the layout the flags choose;
        /// the texts written in the workbook.
        /// </summary>
        static string[] Vouchers(bool twoLanguages, bool twice, bool a4, int lines, Action<ReportManager.ReportData> adjust, int exports = 1)
        {
            string path = Path.Combine(Path.GetTempPath(), "voucher-" + Guid.NewGuid().ToString("N") + ".xlsx");
            OnSta(() =>
            {
                DataTable head = new DataTable();
                foreach (string c in new[] { "HEADER", "TITLE", "DATE", "CHIT_NO", "CHITINFO", "CUSTOMER", "GROUPCHITNO", "TOTAL", "SIGNDATE", "ETC" })
                    head.Columns.Add(c);
                // The customer block starts with a newline and puts each field on its own line.
                string customer = "\nName: ACME\nAddress: 1 Main St\nTax: 0101\nType: Sales\nPay: cash\nNote";
                head.Rows.Add("Form 01", "VOUCHER", "Date 01/12/2026\nUSD", "VN-000001", "Book: 01", customer, "G1", "5,000,000", "Signed", "");
                DataTable detail = new DataTable();
                foreach (string c in new[] { "GROUPCHITNO", "GROUPCHITNO_ND", "Description", "MG_NM", "Debit", "Credit", "Amount", "Description_ND", "Debit_ND", "Credit_ND", "Amount_ND" })
                    detail.Columns.Add(c);
                // Every detail line is identical and belongs to group G1, the group on the header
                // row.
                for (int i = 0; i < lines; i++)
                    detail.Rows.Add("G1", "G1", "Sales", "", "1111", "511", "5,000,000", "Sales", "1111", "511", "5,000,000");
                DataTable headKor = new DataTable();
                // The Korean header repeats the Vietnamese columns with an _ND suffix and the same
                // values, except for the KR voucher number.
                foreach (DataColumn c in head.Columns) headKor.Columns.Add(c.ColumnName + "_ND");
                headKor.Rows.Add("Form 01", "VOUCHER", "Date 01/12/2026\nUSD", "KR-000001", "Book: 01", customer, "G1", "5,000,000", "Signed", "");

                ReportManager.ReportData rpt = new ReportManager.ReportData();
                // true selects the A4 layout and false selects A5, as the tests' layout tuples use
                // it.
                rpt.bReportType = a4;
                rpt._sFilePath = path;
                rpt.dsData.Tables.Add(head);
                rpt.dsData.Tables.Add(detail);
                rpt.dsData_Kor.Tables.Add(headKor);
                rpt._sLHeader = rpt._sLHeader_Kor = "Company\nStreet\nTax";
                rpt.arrColumnName.AddRange(new[] { "Description", "Debit", "Credit", "Amount", "Total", "Management" });
                rpt.arrColumnName_Kor.AddRange(rpt.arrColumnName);
                rpt._sLSignature = rpt._sRSignature_SUB = rpt._sRSignature = "Signer";
                rpt._sLSignature_Kor = rpt._sLSignature_SUB_Kor = rpt._sCSignature_Kor = rpt._sRSignature_SUB_Kor = rpt._sRSignature_Kor = "Signer";
                rpt._sLSignatureName = rpt._sRSignatureSubName = rpt._sRSignatureName = "";
                rpt._sLSignatureName_Kor = rpt._sRSignatureSubName_Kor = rpt._sRSignatureName_Kor = "";
                // The adjustment runs after the defaults, so a test changes only the fields it
                // cares about.
                adjust(rpt);

                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                // These static flags select the two-language and three-line forms for every export
                // while they are set, so the finally block below clears both.
                Common.Twince_Viet_Korean = twoLanguages;
                Common.Twice = twice;
                try
                {
                    // The report data goes straight to the preview, and each pass picks the
                    // voucher export class to write the same data again.
                    rm.Preview._strReportData = rpt;
                    for (int i = 0; i < exports; i++)
                        rm.Preview.SelectExportClass(ReportCode.VoucherExcel_frmVoucherList_Manage, false);
                }
                finally { Common.Twince_Viet_Korean = Common.Twice = false; }
            });

            string[] written;
            using (XLWorkbook wb = new XLWorkbook(path))
                written = wb.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToArray();
            File.Delete(path);
            return written;
        }
    }
}
