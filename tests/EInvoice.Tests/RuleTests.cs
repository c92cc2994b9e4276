using AccountManager;
using AM_eInvoice;
using Utils;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// eInvoice_Common's checks before a new invoice is made or numbered: the purchased count
    /// (acceptCreateInvoice) and the date order of a release's numbers (IsWrongDate_eInvoice).
    /// </summary>
    public class RuleTests : System.IDisposable
    {
        readonly eInvoice_Common common = BaseSingleton<eInvoice_Common>.Instance;

        public RuleTests()
        {
            Env.UseDemoCompany();
        }

        public void Dispose()
        {
            Common.eInvoice_Type = "0";
            Common.eInvoice_Count = 0;
        }

        [Fact]
        public void NewInvoice_AllowedOnlyBelowThePurchasedCount()
        {
            Common.eInvoice_Type = "1";
            Common.eInvoice_Count = 3;                    // with the demo invoice (db/company/95-einvoice-data.sql)
            Assert.True(common.acceptCreateInvoice());
            Env.AddBill("B001", "0000001", "2024-03-01");
            Env.AddBill("B009", "", "2024-03-01", isDel: "1");   // deleted: not counted
            Assert.True(common.acceptCreateInvoice());
            Env.AddBill("B002", "0000002", "2024-03-02");
            Assert.False(common.acceptCreateInvoice());

            Common.eInvoice_Type = "2";   // certified by the tax office: no purchased count
            Assert.True(common.acceptCreateInvoice());
        }

        [Fact]
        public void InvoiceDate_MustKeepTheOrderOfTheNumbers()
        {
            Env.AddBill("B001", "0000001", "2024-03-01");
            Env.AddBill("B003", "0000003", "2024-03-10");
            Env.AddBill("B009", "0000009", "2024-01-01", isDel: "1");   // deleted: ignored

            Assert.False(common.IsWrongDate_eInvoice("R1", "0000002", "20240305"));
            Assert.False(common.IsWrongDate_eInvoice("R1", "0000002", "20240301"));   // same day as the one before
            Assert.True(common.IsWrongDate_eInvoice("R1", "0000002", "20240228"));    // before number 1
            Assert.True(common.IsWrongDate_eInvoice("R1", "0000002", "20240311"));    // after number 3
            Assert.True(common.IsWrongDate_eInvoice("R1", "0000004", "20240309"));
            Assert.False(common.IsWrongDate_eInvoice("R2", "0000002", "20240228"));   // another release
        }
    }
}
