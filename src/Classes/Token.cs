/*
 * Keeps the gateway login token in the first SMSConfig row. GetToken returns the stored token
 * while its TokenDate lies in the future; otherwise it fetches a new one with the stored key and
 * secret and saves it with a one-day expiry. GetNewToken renews unconditionally and is called by
 * Api after a 401. Each database step opens its own FINDataContext.
 */
using FinDataLib;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Text;

namespace FinSMS.Classes
{
    public static class Token
    {
        public static bool IsTokenValid()
        {
            bool ValidTocken = false;
            using (FINDataContext dc = new FINDataContext())
            {
                // Only the first row counts; with no rows the comparison is false, so the token
                // reads as invalid.
                ValidTocken = dc.SMSConfigs.Select(x => x.TokenDate).FirstOrDefault() > DateTime.Now;
            }

            return ValidTocken;
        }

        public static string GetToken()
        {
            string AuthToken = "";
            //Is the current Token Valid
            if (IsTokenValid())
            {
                // Token is still valid
                using (FINDataContext dc = new FINDataContext())
                {
                    AuthToken = dc.SMSConfigs.Select(x => x.Token).FirstOrDefault(); 
                }
            }
            else
            { 
                // get the new token and update the SMSConfig Table
                using (FINDataContext dc = new FINDataContext())
                {
                    // A row must exist; with none, SC is null and reading its fields throws.
                    SMSConfig SC = dc.SMSConfigs.FirstOrDefault();

                    AuthToken = GetToken(SC.SMSAPIID, SC.SMSAPIKey);
                    SC.Token = AuthToken;
                    // Expiry is one day from fetching, so a token stored at 09:00 is reused until
                    // 09:00 the next day; a refused login gets none, so the next call asks again.
                    SC.TokenDate = AuthToken == "" ? (DateTime?)null : DateTime.Now.AddDays(1);
                    dc.SubmitChanges();
                }
            }

            return AuthToken;
        }

        public static void GetNewToken()
        {
            string AuthToken = "";

            // get the new token and update the SMSConfig Table
            using (FINDataContext dc = new FINDataContext())
            {
                SMSConfig SC = dc.SMSConfigs.FirstOrDefault();

                // Same refresh as the else branch of GetToken, without checking expiry first.
                AuthToken = GetToken(SC.SMSAPIID, SC.SMSAPIKey);
                SC.Token = AuthToken;
                SC.TokenDate = AuthToken == "" ? (DateTime?)null : DateTime.Now.AddDays(1);
                dc.SubmitChanges();
            }
        }

        public static string GetToken(string APIKey, string APISecret)
        {
            var client = new RestClient(Properties.Settings.Default.GatewayUrl);
            string AuthToken = "";

            // Combine API Key and Secret and Base64 Encode
            string credentials = APIKey + ":" + APISecret;
            // Basic credentials are key and secret joined by a colon, UTF-8 encoded, then Base64.
            string base64Credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));

            // Build the request
            var request = new RestRequest("/v1/Authentication", Method.GET);
            request.AddHeader("Authorization", "Basic " + base64Credentials);

            // Execute the request
            var response = client.Execute(request);

            // Output response
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var jsonResponse = JObject.Parse(response.Content);
                AuthToken = jsonResponse["token"].ToString();
            }
            else
            {
                // On any non-OK reply the result stays an empty string, which the callers above
                // store without an expiry, so it never reads as valid.
                Console.WriteLine(response.ErrorMessage);
            }

            return AuthToken;
        }
    }
}
