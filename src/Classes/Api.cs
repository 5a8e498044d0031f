/*
 * Sends messages to the SMS gateway's REST service and reads the account balance. SendSMS and
 * GetRESTBalance pass a hand-built payload to Rest, while GetBalance and SendSMSPortal call the
 * gateway directly with RestSharp and a bearer token. On an unauthorized reply the RestSharp paths
 * call Token.GetNewToken to renew the stored token but do not retry, so the caller must send
 * again. The nested classes model the send reply for Newtonsoft.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace FinSMS.Classes
{
    public class Api
    {
        public static string SendSMS(string Token, Dictionary<string, string> Params)
        {
            // Params must hold a "to" key or the indexer throws; the caller's dictionary is
            // changed in place.
            Params["to"] = CreateRecipientList(Params["to"]);
            // With to = "a,b" the list goes in as the real JSON array "to":["a","b"], while the
            // other values, the message text among them, keep their own escapes.
            JObject body = JObject.FromObject(Params);
            body["to"] = JArray.Parse(Params["to"]);
            string payload = body.ToString(Formatting.None);

            return Rest.Post(Token, payload, Rest.RequestType.Message);
        }

        /// <summary>
        /// Quotes each comma-separated entry without trimming: "a, b" gives ["a"," b"], and an
        /// empty string gives [""].
        /// </summary>
        public static string CreateRecipientList(string to)
        {
            string to_quoted;
            string[] split = to.Split(',');
            to_quoted = "[\"";
            to_quoted += string.Join("\",\"", split);
            to_quoted += "\"]";
            return to_quoted;
        }

        public static string GetRESTBalance(string Token)
        {
            return Rest.Get(Token, Rest.RequestType.Balance);
        }

        public static double GetBalance(string authToken)
        {
            // Stays 0 when the call fails, so a failure looks the same as an empty account.
            double balance = 0;

            var client = new RestClient(Properties.Settings.Default.GatewayUrl);
            var request = new RestRequest("/v1/Balance", Method.GET);
            request.AddHeader("Authorization", "Bearer " + authToken);

            // execute the request
            var response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // Parse JSON response
                var jsonResponse = JsonConvert.DeserializeObject<dynamic>(response.Content);
                balance = jsonResponse["balance"]; // Access balance directly
            }
            else
            {
                // StatusCode has no JsonProperty, so here it is filled from the error body by
                // Newtonsoft's case-insensitive name match.
                SendResponse SMSRS = JsonConvert.DeserializeObject<SendResponse>(response.Content);

                // A failed connection or an empty body deserializes to null.
                if (SMSRS?.StatusCode == "401")
                {
                    // Renews the stored token only; this balance call still returns 0.
                    Token.GetNewToken();
                }
            }
            return balance;
        }

        public static SendResponse SendSMSPortal(string authToken, string Message, string CellNumber)
        {
            SendResponse SMSRS = new SendResponse();

            var client = new RestClient(Properties.Settings.Default.GatewayUrl);
            var request = new RestRequest("/v1/bulkmessages", Method.POST);
            request.AddHeader("Authorization", "Bearer " + authToken);
            // One Messages entry holding the text and destination; RestSharp serializes the
            // anonymous object to JSON.
            request.AddJsonBody(new
            {
                Messages = new[]
                {
                new
                {
                    content = Message,
                    destination = CellNumber,
                }
            }
            });

            // execute the request
            var response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                SMSRS = JsonConvert.DeserializeObject<SendResponse>(response.Content);
                // Overwrites any body value with the enum name, so a successful send reports
                // StatusCode as "OK".
                SMSRS.StatusCode = response.StatusCode.ToString();
            }
            else
            {
                // StatusCode holds RestSharp's error text for a failed connection, else the HTTP
                // status number, such as "400".
                SMSRS.StatusCode = response.ErrorMessage ?? ((int)response.StatusCode).ToString();

                if (SMSRS.StatusCode == "401" || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    Token.GetNewToken();
                }                
            }
            return SMSRS;
        }
        /// <summary>
        /// Send reply; StatusCode is set by SendSMSPortal rather than read from JSON on success.
        /// </summary>
        public class SendResponse
        {
            [JsonProperty("cost")]
            public float Cost { get; set; }

            [JsonProperty("remainingBalance")]
            public float RemainingBalance { get; set; }

            [JsonProperty("eventId")]
            public long EventID { get; set; }

            [JsonProperty("sample")]
            public string MessageSample { get; set; }

            [JsonProperty("costBreakdown")]
            public CostBreakdown[] CostBreakdown { get; set; }

            [JsonProperty("messages")]
            public int messages { get; set; }

            [JsonProperty("parts")]
            public int parts { get; set; }

            [JsonProperty("errorReport")]
            public ErrorReport ErrorReport { get; set; }
            public string StatusCode { get; set; }
        }

        public class CostBreakdown
        {
            [JsonProperty("quantity")]
            public int quantity { get; set; }

            [JsonProperty("cost")]
            public float cost { get; set; }

            [JsonProperty("network")]
            public string network { get; set; }
        }

        public class ErrorReport
        {
            [JsonProperty("noNetwork")]
            public int noNetwork { get; set; }

            [JsonProperty("noContents")]
            public int noContents { get; set; }

            [JsonProperty("contentToLong")]
            public int contentToLong { get; set; }

            [JsonProperty("duplicates")]
            public int duplicates { get; set; }

            [JsonProperty("optedOuts")]
            public int optedOuts { get; set; }

            [JsonProperty("faults")]
            public ErrorReportFaults[] ErrorReportFaults { get; set; }
        }

        /// <summary>
        /// One destination the gateway reported a fault for, with raw and scrubbed forms and the
        /// error text.
        /// </summary>
        public class ErrorReportFaults
        {
            [JsonProperty("rawDestination")]
            public string rawDestination {  get; set; }

            [JsonProperty("scrubbedDestination")]
            public string scrubbedDestination { get; set; }

            [JsonProperty("customerId")]
            public string customerId { get; set; }

            [JsonProperty("errorMessage")]
            public string errorMessage { get; set; }

            [JsonProperty("status")]
            public string status { get; set; }
        }
    }
}
