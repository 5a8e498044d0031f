/*
 * Sends raw HTTP requests to the gateway with HttpWebRequest for Api.SendSMS and
 * Api.GetRESTBalance. Both methods pick a URI from the request type, force TLS 1.2, put the
 * caller's token in the Authorization header and return the response body as text; non-success
 * replies surface as a WebException from GetResponse, not as returned text.
 */
using System.Net;

namespace FinSMS.Classes
{
    class Rest
    {
        public enum RequestType
        {
            Message,
            Balance,
        }
        public static string Post(string Token, string json, RequestType RT)
        {
            string URI = "";
            // A value without a case leaves URI empty, and WebRequest.Create then throws.
            switch (RT)
            { 
                case RequestType.Message:
                    URI = Properties.Settings.Default.GatewayUrl + "/v1/bulkmessages";
                    break;
                case RequestType.Balance:
                    URI = Properties.Settings.Default.GatewayUrl + "/v1/Balance";
                    break;
            }
            // ServicePointManager is process-wide, so this also sets the protocol for later
            // connections made elsewhere in the process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // security is imperative!

            // create request
            var request = (HttpWebRequest)WebRequest.Create(URI);

            // set parameters
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Accept = "application/json";
            request.PreAuthenticate = true;
            // The token is sent as the whole header value, so any scheme such as Bearer must
            // already be part of it.
            request.Headers.Add("Authorization", Token);
            
            // write payload in JSON format
            using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
            {
                // The using block closes the request stream, which must happen before GetResponse
                // sends the request.
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            // send the request
            using (var streamReader = new System.IO.StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))
            {
                // response will be in JSON format
                return streamReader.ReadToEnd();
            }
        }

        public static string Get(string Token, RequestType RT)
        {
            string URI = "";
            switch (RT)
            {
                case RequestType.Message:
                    URI = Properties.Settings.Default.GatewayUrl + "/v1/bulkmessages";
                    break;
                case RequestType.Balance:
                    URI = Properties.Settings.Default.GatewayUrl + "/v1/Balance";
                    break;
            }
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // security is imperative!

            // create request
            var request = (HttpWebRequest)WebRequest.Create(URI);

            // set parameters
            request.ContentType = "application/json";
            // Same setup as Post, but no body is written before GetResponse.
            request.Method = "GET";
            request.Accept = "application/json";
            request.PreAuthenticate = true;
            request.Headers.Add("Authorization", Token);


            // send the request
            using (var streamReader = new System.IO.StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))
            {
                // response will be in JSON format
                return streamReader.ReadToEnd();
            }
        }
    }
}
