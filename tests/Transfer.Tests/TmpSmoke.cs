using System;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace TransferTests
{
    public class TmpSmoke
    {
        readonly ITestOutputHelper o;
        public TmpSmoke(ITestOutputHelper o) { this.o = o; }
        void Try(string n, Func<Form> f)
        {
            try { using (Form x = f()) { x.Show(); Application.DoEvents(); o.WriteLine(n + " OK " + x.Controls.Count); x.Close(); } }
            catch (Exception ex) { o.WriteLine(n + " FAIL " + ex); }
        }
        [Fact]
        public void Forms()
        {
            Try("overseas", () => new AccountManager.Forms.TransferOnline.frmTransferOnline_Overseas_Search());
            Try("domestic", () => new AccountManager.Forms.TransferOnline.frmTransferOnline_Domestic_SearchBank(true));
            Try("mobile", () => new AMBelbevexTransfer.TransferOnline.frmTransfer_VerifyMobile_Select(new[] { "0901234567", "0907654321" }));
            Try("answer-ctor", () => { var f = new AccountManager.frmTransferOnline_Security_Answer(); return new Form(); });
            Try("signinout-ctor", () => { var f = new AccountManager.frmTransferBelbevex_SignInOut(); return new Form(); });
            Try("benef-ctor", () => { var f = new AccountManager.frmBeneficiaryAccountManagement(); return new Form(); });
            Try("exrate", () => new AccountManager.Forms.TransferOnline.frmTransferOnline_ExchangeRate());
            Try("ucexrate", () => { var f = new Form(); f.Controls.Add(new AccountManager.ucExchangeRate()); return f; });
            Try("money", () => new AccountManager.frmTransferMoney("1", "C1", 100m, "VND", "d", default(AccountManager.frmTransferMoney.Transfer_Type), null));
        }
    }
}
