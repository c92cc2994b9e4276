using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace StandIn.Tests
{
    /// <summary>A grid on a shown form, bound to a DataTable as the screens bind theirs.</summary>
    public class GridTests
    {
        static DataTable Sales()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE");
            dt.Columns.Add("CITY");
            dt.Columns.Add("AMOUNT", typeof(decimal));
            dt.Rows.Add("A1", "Seoul", 100m);
            dt.Rows.Add("A2", "Busan", 250m);
            dt.Rows.Add("A3", "Seoul", 50m);
            return dt;
        }

        static GridControl ShowGrid(Form form, GridView view, DataTable data, GridControl grid = null)
        {
            // As a designer builds it: the view set up inside BeginInit/EndInit, data bound afterwards.
            grid = grid ?? new GridControl();
            grid.Dock = DockStyle.Fill;
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsView.ShowFooter = true;
            ((ISupportInitialize)view).EndInit();
            ((ISupportInitialize)grid).EndInit();
            form.Controls.Add(grid);
            form.Show();
            grid.DataSource = data;
            Ui.Pump();
            return grid;
        }

        [Fact]
        public void RowsFocusAndTotalAreWhatTheGridShows()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(400, 250) };
                GridView view = new GridView();
                ShowGrid(form, view, Sales());
                int focusedEvents = 0;
                view.FocusedRowChanged += (s, e) => focusedEvents++;
                view.Columns["AMOUNT"].Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "AMOUNT", "{0:n0}"));

                Assert.Equal(3, view.RowCount);
                Assert.Equal("Busan", view.GetRowCellValue(1, "CITY"));

                // A click on the third row focuses it, as the view reports.
                DataGridView shown = (DataGridView)view.GridControl.Controls[0];
                shown.CurrentCell = shown[0, 2];
                Assert.Equal(2, view.FocusedRowHandle);
                Assert.Equal("A3", view.GetFocusedRowCellValue("CODE"));
                Assert.Equal(1, focusedEvents);

                view.SetRowCellValue(2, "AMOUNT", 150m);
                Assert.Equal(150m, view.GetDataRow(2)["AMOUNT"]);
                Assert.Equal(500m, view.Columns["AMOUNT"].SummaryItem.SummaryValue);
                form.Close();
            });
        }

        /// <summary>The texts of the shown rows, a line a row (cells joined by '|').</summary>
        static string[] Shown(GridView view)
        {
            DataGridView shown = (DataGridView)view.GridControl.Controls[0];
            string[] lines = new string[shown.Rows.Count];
            for (int r = 0; r < lines.Length; r++)
            {
                string[] cells = new string[shown.Columns.Count];
                for (int c = 0; c < cells.Length; c++) cells[c] = Convert.ToString(shown.Rows[r].Cells[c].FormattedValue).Trim();
                lines[r] = string.Join("|", cells);
            }
            return lines;
        }

        [Fact]
        public void AGroupedGridShowsEachGroupsFooterWithItsSumAndTheTotalBelow()
        {
            Ui.Run(() =>
            {
                // As the ledgers set theirs up: the program's grid with hideable group footers, fitted to the width,
                // a footer below each group of more than one row (the screens' ShowGroupFooter rule).
                Form form = new Form { Size = new Size(400, 250) };
                HideableGroupRowFooters.MyGridView view = new HideableGroupRowFooters.MyGridView();
                view.ShowGroupFooter += (s, e) =>
                {
                    GridView v = (GridView)s;
                    int parent = v.GetParentRowHandle(e.RowHandle);
                    if (v.IsGroupRow(parent)) e.Visible = v.GetChildRowCount(parent) > 1 && v.GetRowLevel(e.RowHandle) == e.FooterLevel;
                };
                ShowGrid(form, view, Sales(), new HideableGroupRowFooters.MyGridControl());
                view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                view.Columns["AMOUNT"].Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "AMOUNT", "{0:n0}"));
                view.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, "AMOUNT", view.Columns["AMOUNT"], "{0:n0}"));
                view.Columns["CITY"].GroupIndex = 0;
                view.ExpandAllGroups();
                Ui.Pump();

                Assert.Equal(new[] { "CITY: Busan|", "A2|250", "CITY: Seoul|", "A1|100", "A3|50", "|150" }, Shown(view));
                Assert.Equal(400m, view.Columns["AMOUNT"].SummaryItem.SummaryValue);

                // The workbook has the same lines below its header, then the total.
                string path = Path.Combine(Path.GetTempPath(), "grid-groups-test.xlsx");
                view.ExportToXlsx(path);
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(path))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal(new[] { "250", "", "100", "50", "150", "400" }, Enumerable.Range(3, 6).Select(r => ws.Cell(r, 2).GetString()).ToArray());
                }
                File.Delete(path);
                form.Close();
            });
        }

        [Fact]
        public void RowStyleIsRaisedOnceForEachRowPainted()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(400, 250) };
                GridView view = new GridView();
                ShowGrid(form, view, Sales());
                Ui.Pump();
                var rowStyles = new System.Collections.Generic.Dictionary<int, int>();
                int cellStyles = 0;
                view.RowStyle += (s, e) => rowStyles[e.RowHandle] = (rowStyles.ContainsKey(e.RowHandle) ? rowStyles[e.RowHandle] : 0) + 1;
                view.RowCellStyle += (s, e) => cellStyles++;

                view.GridControl.Controls[0].Refresh();

                Assert.Equal(new[] { 0, 1, 2 }, rowStyles.Keys.OrderBy(k => k).ToArray());
                Assert.All(rowStyles.Values, n => Assert.Equal(1, n));
                Assert.True(cellStyles >= 9);        // RowCellStyle stays a cell's event
                form.Close();
            });
        }

        [Fact]
        public void FindGroupAndExportFollowTheShownRows()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(400, 250) };
                GridView view = new GridView();
                ShowGrid(form, view, Sales());

                // The find panel keeps the rows holding every typed word.
                view.ShowFindPanel();
                view.ApplyFindFilter("seoul");
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal("A3", view.GetRowCellValue(1, "CODE"));
                view.ApplyFindFilter("");

                // Grouped by city: group rows come first, each group's data rows below it once expanded.
                view.Columns["CITY"].GroupIndex = 0;
                view.ExpandAllGroups();
                int busan = view.GetVisibleRowHandle(0), seoul = view.GetVisibleRowHandle(2);
                Assert.True(view.IsGroupRow(busan));
                Assert.Equal("Busan", view.GetRowCellValue(busan, view.Columns["CITY"]));
                Assert.Equal(2, view.GetChildRowCount(seoul));
                Assert.Equal(seoul, view.GetParentRowHandle(view.GetVisibleRowHandle(4)));

                string path = Path.Combine(Path.GetTempPath(), "grid-export-test.xlsx");
                view.ExportToXlsx(path);
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(path))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("CODE", ws.Cell(1, 1).GetString());
                    Assert.StartsWith("CITY: Busan", ws.Cell(2, 1).GetString().Trim());
                    Assert.Equal(250.0, ws.Cell(3, 2).GetDouble());
                }
                File.Delete(path);
                form.Close();
            });
        }
    }
}
