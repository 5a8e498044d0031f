using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FinDataLib;
using FinSMS.Classes;
using Newtonsoft.Json.Linq;
using SmsGateway;
using Xunit;

namespace FinSMS.Tests
{
    public class GatewayTests : IDisposable
    {
        readonly Gateway gateway;

        public GatewayTests()
        {
            Screen.LoadSettings();
            Screen.EmptyTables();
            // HttpListener takes only prefixes that end in a slash, so one is added to the
            // configured gateway URL.
            gateway = new Gateway(Properties.Settings.Default.GatewayUrl + "/", "key", "secret", 50);
            gateway.Start();
        }

        public void Dispose() => gateway.Stop();

        static SMSConfig Account(string secret = "secret", string token = null, DateTime? tokenDate = null)
        {
            // Token and TokenDate are null unless given, so the default account has no usable
            // token and GetToken has to ask the gateway for one.
            var row = new SMSConfig { SMSAPIID = "key", SMSAPIKey = secret, Token = token, TokenDate = tokenDate };
            using (var db = new FINDataContext())
            {
                db.SMSConfigs.InsertOnSubmit(row);
                db.SubmitChanges();
            }
            return row;
        }

        static SMSConfig Stored()
        {
            using (var db = new FINDataContext())
                return db.SMSConfigs.Single();
        }

        [Fact]
        public void ConfigurationScreenSavesTheKeyAndSecret()
        {
            var main = Screen.Open<frmMainSMS>();
            main.Get<BarButtonItem>("btnConfiguration").PerformClick();
            var form = Application.OpenForms.OfType<frmSMSConfiguration>().Last();
            Application.DoEvents();
            // Each editor gets focus before its text is set, and messages are pumped after, so the
            // form sees the same order of events as when a user types into it.
            foreach (var (editor, text) in new[] { ("txtAPIID", "key"), ("txtAPIKey", "secret") })
            {
                form.Get<TextEdit>(editor).Focus();
                form.Get<TextEdit>(editor).Text = text;
                Application.DoEvents();
            }
            form.Press("btnSave");
            form.Press("btnClose");
            main.Get<BarButtonItem>("btnConfiguration").PerformClick();
            var reopened = Application.OpenForms.OfType<frmSMSConfiguration>().Last();
            Application.DoEvents();
            // The reopened form must be a new instance, so the values it shows were loaded from
            // storage and not left over from the first form.
            Assert.NotSame(form, reopened);
            Assert.Equal("key", reopened.Get<TextEdit>("txtAPIID").Text);
            Assert.Equal("secret", reopened.Get<TextEdit>("txtAPIKey").Text);
            Assert.Equal("key", Stored().SMSAPIID);
            reopened.Close();
            main.Close();
        }

        [Fact]
        public void GetTokenStoresANewTokenForADayThenReusesIt()
        {
            // The token date is a minute in the past, so the null token has expired and GetToken
            // must fetch a new one. The stored date is then expected to be about a day ahead,
            // between 23.9 and 24 hours.
            Account(tokenDate: DateTime.Now.AddMinutes(-1));
            string token = Token.GetToken();
            Assert.NotEqual("", token);
            Assert.Equal(token, Stored().Token);
            Assert.InRange(Stored().TokenDate.Value, DateTime.Now.AddHours(23.9), DateTime.Now.AddDays(1));
            // With the gateway stopped, no new token could be issued, so getting the same token
            // back shows that the stored one is reused.
            gateway.Stop();
            Assert.True(Token.IsTokenValid());
            Assert.Equal(token, Token.GetToken());
        }

        [Fact]
        public void GetTokenWithAWrongSecretStoresAnEmptyToken()
        {
            // The gateway accepts only Basic credentials built from "key:secret", so this secret
            // gets a 401 and FinSMS stores an empty token.
            Account(secret: "wrong");
            Assert.Equal("", Token.GetToken());
            Assert.Equal("", Stored().Token);
            Assert.False(Token.IsTokenValid());
        }

        [Fact]
        public void SendSMSPortalSendsWithTheStoredToken()
        {
            Account();
            var reply = Api.SendSMSPortal(Token.GetToken(), "Your payment is due", "0821234567");
            Assert.Equal("OK", reply.StatusCode);
            // The 19-character message fits in one part, so one credit is charged: 50 - 1 = 49.
            Assert.Equal(new[] { 1, 1 }, new[] { reply.messages, reply.parts });
            Assert.Equal(49, reply.RemainingBalance);
        }

        [Fact]
        public void SendSMSPortalWithAStaleTokenRenewsTheStoredToken()
        {
            // Dated an hour ahead, "stale" looks valid and GetToken returns it. The gateway never
            // issued it, so it answers 401, and FinSMS is expected to replace the stored token so
            // that the next send succeeds.
            Account(token: "stale", tokenDate: DateTime.Now.AddHours(1));
            var reply = Api.SendSMSPortal(Token.GetToken(), "Hello", "0821234567");
            Assert.NotEqual("OK", reply.StatusCode);
            Assert.NotEqual("stale", Stored().Token);
            Assert.Equal("OK", Api.SendSMSPortal(Token.GetToken(), "Hello", "0821234567").StatusCode);
        }

        [Fact]
        public void GetBalanceWithAStaleTokenGivesZeroAndRenewsTheToken()
        {
            Account(token: "stale", tokenDate: DateTime.Now.AddHours(1));
            // The balance is 0 while the token is rejected and 50 once it has been renewed. With
            // the gateway stopped it falls back to 0 again.
            Assert.Equal(0, Api.GetBalance(Token.GetToken()));
            Assert.Equal(50, Api.GetBalance(Token.GetToken()));
            gateway.Stop();
            Assert.Equal(0, Api.GetBalance(Token.GetToken()));
        }

        [Fact]
        public void SendSMSReachesEveryNumberAndTheBalanceGoesDown()
        {
            Account();
            string token = Token.GetToken();
            // The quotes and brackets check that the content reaches the gateway intact. Two
            // single-part messages cost 2 credits, leaving 48.
            var reply = JObject.Parse(Api.SendSMS("Bearer " + token, new Dictionary<string, string> { ["content"] = "Pay \"now\" [ref]", ["to"] = "0821234567,0831234567" }));
            Assert.Equal(2, (int)reply["messages"]);
            Assert.Equal("Pay \"now\" [ref]", (string)reply["sample"]);
            Assert.Equal(48m, (decimal)JObject.Parse(Api.GetRESTBalance("Bearer " + token))["balance"]);
            Assert.Equal(48, Api.GetBalance(token));
        }

        /// <summary>
        /// The list is split on commas with no trimming, so " b" keeps its space and an empty input
        /// gives one empty entry.
        /// </summary>
        [Theory]
        [InlineData("a,b", "[\"a\",\"b\"]")]
        [InlineData("a, b", "[\"a\",\" b\"]")]
        [InlineData("", "[\"\"]")]
        public void CreateRecipientListQuotesEachEntry(string to, string list)
        {
            Assert.Equal(list, Api.CreateRecipientList(to));
        }
    }
}
