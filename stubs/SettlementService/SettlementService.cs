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
using StandIns;

namespace SettlementService
{
    public class Settlements : JsonService
    {
        readonly string dataFile;

        public Settlements(string prefix, string dataFile) : base(prefix)
        {
            this.dataFile = dataFile;
        }

        static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["DataFile"]);
            new Settlements(settings["Prefix"], dataFile).Start();
            Console.WriteLine("Settlement service stand-in listening on " + settings["Prefix"]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        protected override object Answer(HttpListenerRequest request, ref int status)
        {
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            object reply = null;
            if (path.Length == 3 && path[0] == "laybys" && path[2] == "settlement" && int.TryParse(path[1], out int layById))
                reply = Settlement(layById);
            if (reply != null)
                return reply;
            status = 404;
            return new { message = "No such lay-by" };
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
