/*
 * Stand-in for the SMS gateway's REST service, which can't be reached here: an HTTP service on
 * 127.0.0.1 for the calls FinSMS makes. GET /v1/Authentication trades the account's key and
 * secret (Basic) for a bearer token; GET /v1/Balance gives the balance; POST /v1/bulkmessages
 * ({"Messages":[{content, destination}]}, or {"content", "to":[...]} as Api.SendSMS writes it)
 * sends, charging one credit a message part. Unknown tokens get 401. Nothing is really sent.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using StandIns;

namespace SmsGateway
{
    public class Gateway : JsonService
    {
        readonly string key, secret;
        readonly HashSet<string> tokens = new HashSet<string>();
        int eventId;
        decimal balance;

        public Gateway(string prefix, string key, string secret, decimal balance) : base(prefix)
        {
            this.key = key;
            this.secret = secret;
            this.balance = balance;
        }

        static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            var gateway = new Gateway(settings["Prefix"], settings["ApiKey"], settings["ApiSecret"], decimal.Parse(settings["Balance"]));
            gateway.Start();
            Console.WriteLine("SMS gateway stand-in listening on " + settings["Prefix"]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        protected override object Answer(HttpListenerRequest request, ref int status)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string authorization = request.Headers["Authorization"] ?? "";
            if (path == "/v1/authentication")
            {
                string pair = key + ":" + secret;
                if (authorization == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(pair)))
                {
                    string token = Guid.NewGuid().ToString("N");
                    tokens.Add(token);
                    return new { token };
                }
                status = 401;
                return new { statusCode = 401, message = "Invalid API key or secret" };
            }
            // Rest's calls carry the token as the whole header; the others name the Bearer scheme.
            string given = authorization.StartsWith("Bearer ") ? authorization.Substring(7) : authorization;
            if (!tokens.Contains(given))
            {
                status = 401;
                return new { statusCode = 401, message = "Unauthorized" };
            }
            JObject body = request.HasEntityBody ? JObject.Parse(new StreamReader(request.InputStream).ReadToEnd()) : null;
            switch (request.HttpMethod + " " + path)
            {
                case "GET /v1/balance":
                    return new { balance };
                case "POST /v1/bulkmessages" when body["Messages"] != null:
                    return Send(body["Messages"].Select(m => ((string)m["content"], (string)m["destination"])).ToList());
                case "POST /v1/bulkmessages":
                    return Send(body["to"].Select(to => ((string)body["content"], (string)to)).ToList());
            }
            status = 404;
            return new { statusCode = 404, message = "No such call" };
        }

        /// <summary>Message parts: 160 characters fit one, longer text goes in parts of 153.</summary>
        public static int Parts(string content) => content.Length <= 160 ? 1 : (content.Length + 152) / 153;

        object Send(List<(string content, string destination)> messages)
        {
            var faults = new List<object>();
            var sent = new List<(string content, string destination)>();
            var seen = new HashSet<string>();
            int noContents = 0, tooLong = 0, duplicates = 0;
            foreach (var (content, destination) in messages)
            {
                string scrubbed = new string((destination ?? "").Where(char.IsDigit).ToArray());
                if (string.IsNullOrEmpty(content))
                    noContents++;
                else if (Parts(content) > 6)
                    tooLong++;
                else if (scrubbed.Length < 10 || scrubbed.Length > 15 || (destination ?? "").Any(c => char.IsLetter(c)))
                    faults.Add(new { rawDestination = destination, scrubbedDestination = scrubbed, customerId = (string)null, errorMessage = "Invalid destination", status = "InvalidDestination" });
                else if (!seen.Add(scrubbed))
                    duplicates++;
                else
                    sent.Add((content, scrubbed));
            }
            int parts = sent.Sum(m => Parts(m.content));
            balance -= parts;
            return new
            {
                cost = parts,
                remainingBalance = balance,
                eventId = ++eventId,
                sample = sent.Select(m => m.content).FirstOrDefault(),
                costBreakdown = sent.Count == 0 ? new object[0] : new object[] { new { quantity = parts, cost = parts, network = "Default" } },
                messages = sent.Count,
                parts,
                errorReport = new { noNetwork = 0, noContents, contentToLong = tooLong, duplicates, optedOuts = 0, faults },
            };
        }
    }
}
