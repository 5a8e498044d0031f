/*
 * Dealer lookups from the Dealer table.
 */
using System.Linq;

namespace FinDataLib
{
    public static class clsDealers
    {
        /// <summary>
        /// The dealer's name, or an empty string when no dealer has that id.
        /// </summary>
        public static string GetDealerName(int dealerId)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.Dealers.Where(x => x.Id == dealerId).Select(x => x.Name).FirstOrDefault() ?? "";
            }
        }
    }
}
