/*
 * Checks that SMS_Services sends a text through a local SmsGatewayServer and reports the result
 * per number. Gateway starts the server on a free port, points the SmsGatewayUrl setting at it and
 * copies the matching account into the Common.SMS_ statics, which send_sms reads. The tests then
 * compare the returned DESTINATION entries with what the server recorded in Sent.
 */
using System.Linq;
using AccountManager;
using SmsGateway;
using Xunit;

namespace CommonTests
{
    /// <summary>The e-invoice SMS job (SMS_Services) against the local gateway stand-in.</summary>
    public class SmsTests
    {
        static SmsGatewayServer Gateway(string shareKey = "share-1")
        {
            var gw = new SmsGatewayServer("http://127.0.0.1:" + SmsGatewayServer.FreePort() + "/SMSBNAPI/", "am_sms", "pw-1", "DEMO", shareKey);
            AccountManager.Properties.Settings.Default.SmsGatewayUrl = gw.Prefix;
            Common.SMS_ID = "am_sms";
            Common.SMS_Pass = "pw-1";
            Common.SMS_BrandName = "DEMO";
            // The client's share key is always share-1, so passing another key to Gateway makes
            // the two sides disagree.
            Common.SMS_Sharekey = "share-1";
            Env.UseDb();
            return gw;
        }

        [Fact]
        public void Sms_is_sent_to_every_number_and_verified()
        {
            using (var gw = Gateway())
            {
                DESTINATION[] result = null;
                Env.Answering(() => result = new SMS_Services(true).send_sms("REQ-1", "0901234567;0912 345 678", "Invoice 0000123"));

                // Numbers are split on semicolons, lose their spaces and get 84 in place of the
                // leading 0; each one gets result "0".
                Assert.Equal(new[] { "84901234567", "84912345678" }, result.Select(d => d.MSISDN).ToArray());
                Assert.All(result, d => Assert.Equal("0", d.RESULT));
                // Each message ID is the request ID, an underscore and the normalised number.
                Assert.Equal(new[] { "REQ-1_84901234567", "REQ-1_84912345678" }, gw.Sent.Select(m => m.MsgID).ToArray());
                Assert.All(gw.Sent, m => Assert.Equal("Invoice 0000123", m.Text));
            }
        }

        [Fact]
        public void Wrong_share_key_makes_the_gateway_refuse_the_numbers()
        {
            using (var gw = Gateway("other-key"))
            {
                DESTINATION[] result = new DESTINATION[0];
                Env.Answering(() => result = new SMS_Services(true).send_sms("REQ-2", "0901234567", "x"));
                Assert.Null(result);
                // The gateway still records the message, but with result "3", and send_sms returns
                // null instead of an array.
                Assert.Equal("3", gw.Sent.Single().Result);
            }
        }

        [Fact]
        public void Wrong_password_sends_nothing()
        {
            using (var gw = Gateway())
            {
                Common.SMS_Pass = "wrong";
                DESTINATION[] result = new DESTINATION[0];
                Env.Answering(() => result = new SMS_Services(true).send_sms("REQ-3", "0901234567", "x"));
                Assert.Null(result);
                // A refused login sends nothing and send_sms returns null.
                Assert.Empty(gw.Sent);
            }
        }
    }
}
