/*
 * A client's lay-by agreement and the client it belongs to, as the larger program loads them and
 * hands them to clsSMS for merging.
 */
using System;

namespace FinDataLib
{
    public class LayByAgreement
    {
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public string BralatroContractReference { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime FirstInstallmentDate { get; set; }
        public DateTime FinalInstallmentDate { get; set; }
        public decimal InstalmentAmount { get; set; }
        public int Terms { get; set; }
        public decimal AmountRepayable { get; set; }
        public int DealerId { get; set; }
        public ClientUser ClientUser { get; set; }
    }

    public class ClientUser
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Initials { get; set; }
        public string IdNumber { get; set; }
        public string CellPhone { get; set; }
        public string EmailName { get; set; }
        public string Gender { get; set; }
    }
}
