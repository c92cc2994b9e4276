using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;
using Utils;
using ValvaVio;
using Xunit;

namespace StandIn.Tests
{
    /// <summary>Jobs of the program that rest on the stand-in's report engine, run through the program's own code.</summary>
    public class ReportEngineTests
    {
        [Fact]
        public void ATransferSlipPrintsItsAmountWithThousandsSeparators()
        {
            List<string> printed = new List<string>();
            Ui.Run(() =>
            {
                // A done transfer as the transfer history (AMBelbevexHistory frmTransferHistory) hands it to the slip's print.
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("transfer_history");
                dt.Columns.Add("AMOUNT", typeof(double));
                dt.Rows.Add(1250000d);
                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                rm.Preview.dsChitInfo = ds;
                rm.Preview.Shown += (s, e) =>
                {
                    Form preview = (Form)s;
                    Func<Control, PrintControl> find = null;
                    find = c => c as PrintControl ?? c.Controls.Cast<Control>().Select(x => find(x)).FirstOrDefault(x => x != null);
                    printed.AddRange(find(preview).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks.Select(b => b.Text ?? "")));
                    preview.BeginInvoke(new MethodInvoker(preview.Close));
                };
                rm.SetReportData("15/12/2026", ReportCode.TRANSFER_MONEY_HISTORY, false);
            });
            // SetGrid's "{0:#,###}" binding takes the place of the designer's plain one
            Assert.Contains("1,250,000", printed);
        }
    }
}
