/*
 * Agreement lookups that live outside the database: the settlement service computes a lay-by's
 * outstanding capital and days.
 */
using System.Net.Http;
using System.Threading.Tasks;
using FinAdmin.RestClasses;
using Newtonsoft.Json;

namespace FinDataLib
{
    public static class clsAgreements
    {
        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Asks the settlement service at the SettlementServiceUrl setting for the lay-by's
        /// settlement; a reply other than success throws.
        /// </summary>
        public static async Task<GetLayBySettlementResponse> GetSettlementAsync(int layById)
        {
            string url = FinSMS.Properties.Settings.Default.SettlementServiceUrl.TrimEnd('/') + "/laybys/" + layById + "/settlement";
            string json = await client.GetStringAsync(url).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<GetLayBySettlementResponse>(json);
        }
    }
}
