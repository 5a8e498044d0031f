/*
 * The HTTP side the stand-in services share: listens on 127.0.0.1 and answers each request with
 * the JSON of what Answer returns, under the status it sets; a body that is not JSON gets 400.
 */
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace StandIns
{
    public abstract class JsonService
    {
        readonly HttpListener listener = new HttpListener();

        protected JsonService(string prefix) => listener.Prefixes.Add(prefix);

        protected abstract object Answer(HttpListenerRequest request, ref int status);

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop() => listener.Close();

        void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception e) when (e is ObjectDisposedException || e is HttpListenerException)
            {
                return;
            }
            int status = 200;
            object reply;
            try
            {
                lock (listener)
                    reply = Answer(context.Request, ref status);
            }
            catch (JsonReaderException e)
            {
                status = 400;
                reply = new { statusCode = 400, message = e.Message };
            }
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
