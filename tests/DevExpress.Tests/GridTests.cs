using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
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

        static GridControl ShowGrid(Form form, GridView view, DataTable data)
        {
            // As a designer builds it: the view set up inside BeginInit/EndInit, data bound afterwards.
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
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
