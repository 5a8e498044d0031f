/*
 * Replies of the settlement service, read from its JSON.
 */
namespace FinAdmin.RestClasses
{
    public class GetLayBySettlementResponse
    {
        public LayBySettlement layBySettlement { get; set; }
    }

    public class LayBySettlement
    {
        public decimal CapitalOutstanding { get; set; }
        public int DaysOutstanding { get; set; }
    }
}
