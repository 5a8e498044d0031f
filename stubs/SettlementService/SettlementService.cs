/*
 * Stand-in for the finance program's settlement service, which can't be had here: an HTTP
 * service on 127.0.0.1 that answers GET /laybys/{id}/settlement with the lay-by's capital
 * outstanding (its unpaid instalments) and days outstanding (from its oldest unpaid due date
 * to today, 0 when nothing is overdue), computed from its own data file of instalments, one
 * "layById,dueDate,amount,paid" line each. An unknown lay-by gets 404.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace SettlementService
{
    public class Settlements
    {
        readonly string dataFile;
        readonly HttpListener listener = new HttpListener();

        public Settlements(string prefix, string dataFile)
        {
            this.dataFile = dataFile;
            listener.Prefixes.Add(prefix);
        }

        static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["DataFile"]);
            new Settlements(settings["Prefix"], dataFile).Start();
            Console.WriteLine("Settlement service stand-in listening on " + settings["Prefix"]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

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
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            object reply = null;
            if (path.Length == 3 && path[0] == "laybys" && path[2] == "settlement" && int.TryParse(path[1], out int layById))
                reply = Settlement(layById);
            context.Response.StatusCode = reply == null ? 404 : 200;
            context.Response.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply ?? new { message = "No such lay-by" }));
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        object Settlement(int layById)
        {
            var instalments = File.ReadAllLines(dataFile)
                .Where(line => line.Trim() != "" && !line.StartsWith("#"))
                .Select(line => line.Split(','))
                .Where(f => int.Parse(f[0]) == layById)
                .Select(f => new
                {
                    Due = DateTime.ParseExact(f[1], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Amount = decimal.Parse(f[2], CultureInfo.InvariantCulture),
                    Paid = f[3].Trim() == "yes",
                })
                .ToList();
            if (instalments.Count == 0)
                return null;
            var unpaid = instalments.Where(i => !i.Paid).ToList();
            var overdue = unpaid.Where(i => i.Due < DateTime.Today).Select(i => i.Due).DefaultIfEmpty(DateTime.Today).Min();
            return new
            {
                layBySettlement = new
                {
                    CapitalOutstanding = unpaid.Sum(i => i.Amount),
                    DaysOutstanding = (DateTime.Today - overdue).Days,
                },
            };
        }
    }
}
