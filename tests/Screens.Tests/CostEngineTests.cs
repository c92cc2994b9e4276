using System.Data;
using System.Linq;
using AccountManager;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The stock cost calculation behind product entry and store change (frmCalculatingPriceOutward):
    /// the five stock result sets folded into one row per product and currency (and store when stock
    /// is kept by store).
    /// </summary>
    public class CostEngineTests
    {
        static DataSet Set(string prefix, params object[][] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "PRODUCT_CD", "FC_TYPE", "STORE_CD" }) t.Columns.Add(c);
            foreach (string c in new[] { "_QUANTITY", "_AMOUNT", "_AMOUNT_FC" }) t.Columns.Add(prefix + c, typeof(decimal));
            foreach (object[] r in rows) t.Rows.Add(r);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        [Fact]
        public void InputsWithAndWithoutVatAddToTheOpeningStockOfTheirStoreAndOutputsAreKeptApart()
        {
            DataSet open = Set("OPEN", new object[] { "P1", "USD", "S1", 10m, 1000m, 40m });
            DataSet input = Set("INPUT", new object[] { "P1", "USD", "S1", 5m, 600m, 25m }, new object[] { "P1", "USD", "S2", 1m, 100m, 4m });
            DataSet output = Set("OUTPUT", new object[] { "P1", "USD", "S1", 3m, 300m, 12m });
            DataSet inputNoVat = Set("INPUT", new object[] { "P1", "USD", "S1", 5m, 400m, 15m });
            DataSet outputNoVat = Set("OUTPUT");

            DataTable byStore = new frmCalculatingPriceOutward().SetBaseInventoryCalculateVND(open, input, output, inputNoVat, outputNoVat).Tables[0];
            DataRow s1 = byStore.Select("PRODUCT_CD = 'P1' AND FC_TYPE = 'USD' AND STORE_CD = 'S1'").Single();
            Assert.Equal(2, byStore.Rows.Count);
            Assert.Equal(1000.0, s1.Field<double>("OPEN_AMOUNT"));
            Assert.Equal(1000m, s1.Field<decimal>("INPUT_AMOUNT"));
            Assert.Equal(40m, s1.Field<decimal>("INPUT_AMOUNT_FC"));
            Assert.Equal(3.0, s1.Field<double>("OUTPUT_QUANTITY"));

            DataTable whole = new frmCalculatingPriceOutward().SetBaseInventoryCalculateNotByStock(open, input, output, inputNoVat, outputNoVat).Tables[0];
            Assert.Equal(1100m, whole.Rows.Cast<DataRow>().Single().Field<decimal>("INPUT_AMOUNT"));
        }
    }
}
