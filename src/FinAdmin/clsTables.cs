/*
 * The merge fields a message template can name. MergeFields has one property per field that
 * clsSMS.GetMergeFieldValue knows, and GetMergeFields lists them as ColumnName rows for the
 * merge-field list that templates are built from.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinAdmin
{
    public class clsTables
    {
        /// <summary>
        /// One record's merge values; Afr picks the Afrikaans template.
        /// </summary>
        public class MergeFields
        {
            public int InstNumber { get; set; }
            public string Result { get; set; }
            public bool Afr { get; set; }
            public DateTime TransDate { get; set; }
            public string Title { get; set; }
            public string Initials { get; set; }
            public string Client_Cell { get; set; }
            public string Client_Name { get; set; }
            public string Client_Surname { get; set; }
            public decimal Payment_Amount { get; set; }
            public string Client_ID { get; set; }
            public decimal Amount { get; set; }
            public string Contract_Number { get; set; }
            public decimal AmountOutstanding { get; set; }
            public int DaysOutstanding { get; set; }
            public string ContractReference { get; set; }
            public DateTime Final_Payment_Date { get; set; }
            public DateTime First_Payment_Date { get; set; }
            public decimal Installment { get; set; }
            public string UserName { get; set; }
            public string InstStatus { get; set; }
            public DateTime InstDate { get; set; }
            public int Payment_Terms { get; set; }
            public decimal Total_Payable { get; set; }
            public int Age { get; set; }
            public string Gender { get; set; }
            public string BranchName { get; set; }
            public string Client_Email { get; set; }
            public DateTime ActionDate { get; set; }
        }

        /// <summary>
        /// A column's name and its type's name.
        /// </summary>
        public class ColumnName
        {
            public string ColName { get; set; }
            public string ColType { get; set; }
        }

        public static List<ColumnName> GetMergeFields()
        {
            return typeof(MergeFields).GetProperties()
                .Select(p => new ColumnName { ColName = p.Name, ColType = p.PropertyType.Name })
                .ToList();
        }
    }
}
