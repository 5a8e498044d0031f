/*
 * Turns a stored MessageConfig template into finished SMS text by filling its numbered
 * placeholders with merge-field values. Each template names up to eight fields in Field1 to
 * Field8. Only names that match a public property of clsTables.MergeFields are used, and they fill
 * {0}, {1} and so on in the order they match. The first BuildMessageString overload finds the
 * template by id and computes each value from a LayByAgreement through GetMergeFieldValue, which
 * may call the settlement service. The second picks the template by message type and the record's
 * language, and reads the values straight off a MergeFields object. GetMessageList and
 * GetMergedFields expose the template names and the matched field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FinAdmin;
using FinAdmin.RestClasses;
using FinDataLib;

namespace FinSMS
{
    public static class clsSMS
    {
        /// <summary>
        /// Finds the template by id alone, so the language is whatever that row holds. If no row
        /// has that id, wConfig is null and the first field read throws.
        /// </summary>
        public static string BuildMessageString(int MessageID, LayByAgreement PF, int InstallmentNumber)
        {
            string wMessage = "";
            List<string> cfields;
            List<string> wfields = new List<string>();
            string[] Fields = new string[8];

            MessageConfig wConfig;
            using (FINDataContext db = new FINDataContext())
            {
                wConfig = db.MessageConfigs.Where(x => x.Id == MessageID).FirstOrDefault();
                Fields[0] = wConfig.Field1;
                Fields[1] = wConfig.Field2;
                Fields[2] = wConfig.Field3;
                Fields[3] = wConfig.Field4;
                Fields[4] = wConfig.Field5;
                Fields[5] = wConfig.Field6;
                Fields[6] = wConfig.Field7;
                Fields[7] = wConfig.Field8;
                cfields = typeof(clsTables.MergeFields).GetProperties().Select(p => p.Name).ToList();
                // Empty or unknown slots are skipped without leaving a gap, so placeholder numbers
                // follow the matched order. For example, with Field1 Client_Name, Field2 empty and
                // Field3 Installment, {0} gets the name and {1} gets the formatted instalment.
                for (int iField = 0; iField < Fields.Length; iField++)
                {
                    if (cfields.Contains(Fields[iField]))
                    {
                        // Task.Run puts the async lookup on the thread pool, so its awaits don't
                        // try to resume on the caller's context while .Result blocks that context.
                        // The wait also ends before iField moves on, so the lambda reads the
                        // current slot.
                        string wValue = Task.Run(() => GetMergeFieldValue(PF, Fields[iField], InstallmentNumber)).Result;
                        wfields.Add(wValue);
                    }

                }
                // Each case passes exactly that many values. A placeholder index at or beyond the
                // count makes string.Format throw a FormatException. With no matched fields the
                // default branch returns the template's text as it stands.
                switch (wfields.Count)
                {
                    case 1:
                        wMessage = string.Format(wConfig.Message, wfields[0]);
                        break;
                    case 2:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1]);
                        break;
                    case 3:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2]);
                        break;
                    case 4:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3]);
                        break;
                    case 5:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4]);
                        break;
                    case 6:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5]);
                        break;
                    case 7:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5], wfields[6]);
                        break;
                    case 8:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5], wfields[6], wfields[7]);
                        break;
                    default:
                        wMessage = wConfig.Message;
                        break;
                }
            }
            return wMessage;
        }
        public static string BuildMessageString(clsTables.MergeFields BDS, string MessageType)
        {
            string wMessage = "";
            string Language;
            // Any record not flagged Afr gets the English template.
            Language = BDS.Afr ? "Afr" : "Eng";
            List<string> cfields;
            List<string> wfields = new List<string>();
            string[] Fields = new string[8];

            MessageConfig wConfig;
            using (FINDataContext db = new FINDataContext())
            {
                // Type and language together select the row. If several rows match, the first one
                // returned is used, and if none match, wConfig is null.
                wConfig = db.MessageConfigs.Where(x => x.MessageType == MessageType && x.Language == Language).FirstOrDefault();
                Fields[0] = wConfig.Field1;
                Fields[1] = wConfig.Field2;
                Fields[2] = wConfig.Field3;
                Fields[3] = wConfig.Field4;
                Fields[4] = wConfig.Field5;
                Fields[5] = wConfig.Field6;
                Fields[6] = wConfig.Field7;
                Fields[7] = wConfig.Field8;
                cfields = typeof(clsTables.MergeFields).GetProperties().Select(p => p.Name).ToList();
                for (int iField = 0; iField < Fields.Length; iField++)
                {
                    if (cfields.Contains(Fields[iField]))
                    {
                        // The value comes from the BDS property of the same name through its own
                        // ToString, so numbers and dates don't get the N2 or short-date formatting
                        // that GetMergeFieldValue applies. A null property value throws here.
                        var wValue = BDS.GetType().GetProperty(Fields[iField]).GetValue(BDS, null).ToString();
                        wfields.Add(wValue);
                    }

                }
                // Same placeholder rules as the id-based overload above.
                switch (wfields.Count)
                {
                    case 1:
                        wMessage = string.Format(wConfig.Message, wfields[0]);
                        break;
                    case 2:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1]);
                        break;
                    case 3:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2]);
                        break;
                    case 4:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3]);
                        break;
                    case 5:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4]);
                        break;
                    case 6:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5]);
                        break;
                    case 7:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5], wfields[6]);
                        break;
                    case 8:
                        wMessage = string.Format(wConfig.Message, wfields[0], wfields[1], wfields[2], wfields[3], wfields[4], wfields[5], wfields[6], wfields[7]);
                        break;
                    default:
                        wMessage = wConfig.Message;
                        break;
                }
            }
            return wMessage;
        }
        public static List<MessageLookup> GetMessageList()
        {
            List<MessageLookup> retval;
            using (var context = new FINDataContext())
            {
                // The projection runs inside the query, so only Id and MessageName are read.
                // ToList runs the query before the context is disposed.
                retval = context.MessageConfigs.Select(MS => new MessageLookup
                {
                    MessageID = MS.Id,
                    MessageName = MS.MessageName
                }).ToList();
            }
            return retval;
        }
        /// <summary>
        /// Pairs a template's name with its id for listing.
        /// </summary>
        public class MessageLookup
        {
            public string MessageName { get; set; }
            public int MessageID { get; set; }
        }
        /// <summary>
        /// Async only so the two settlement cases can await the service. Every other case returns
        /// at once without awaiting.
        /// </summary>
        public static async Task<string> GetMergeFieldValue(LayByAgreement PF, string MergeField, int InstallmentNumber)
        {
            // NA is what the message shows for unknown field names and for the listed cases that
            // break without setting a value.
            string retval = "NA"; 
            switch (MergeField)
            {

                case "InstNumber":
                    break;
                case "Result":
                    break;
                case "Afr":
                    break;
                // ToShortDateString follows the current culture's date pattern, as do the other
                // date fields below.
                case "TransDate":
                    retval = PF.CreateDate.ToShortDateString();
                    break;
                case "Title":
                    retval = PF.ClientUser.Title;
                    // A blank or whitespace title falls back to the first letter of the first
                    // name, so FirstName Maria gives M. An empty first name would make Substring
                    // throw.
                    if(retval.Trim()=="")
                    {
                        retval = PF.ClientUser.FirstName.Substring(0, 1);
                    }    
                    break;
                case "Initials":
                    retval = PF.ClientUser.Initials;
                    if (retval.Trim() == "")
                    {
                        retval = PF.ClientUser.FirstName.Substring(0, 1);
                    }
                    break;
                case "Client_Cell":
                    retval = PF.ClientUser.CellPhone.ToString();
                    break;
                case "Client_Name":
                    retval = clsGeneral.UppercaseFirst(PF.ClientUser.FirstName.ToString());
                    break;
                case "Client_Surname":
                    retval = clsGeneral.UppercaseFirst(PF.ClientUser.LastName.ToString());
                    break;
                case "Payment_Amount":
                    break;
                case "Client_ID":
                    retval = PF.ClientUser.IdNumber.ToString();
                    break;
                case "Amount":
                    break;
                case "Contract_Number":
                    retval = PF.AgreementNumber.ToString();
                    break;
                case "AmountOutstanding":
                    // AmountOutstanding and DaysOutstanding each fetch the settlement on their
                    // own, so a template using both calls the service twice.
                    GetLayBySettlementResponse wSettlement = await FinDataLib.clsAgreements.GetSettlementAsync(PF.LayById);
                    // N2 uses the current culture, so 1250.5 becomes 1,250.50 under en-US.
                    retval = wSettlement.layBySettlement.CapitalOutstanding.ToString("N2");
                    break;
                case "DaysOutstanding":
                    GetLayBySettlementResponse wSettlementResponse = await FinDataLib.clsAgreements.GetSettlementAsync(PF.LayById);
                    retval = wSettlementResponse.layBySettlement.DaysOutstanding.ToString();
                    break;
                case "ContractReference":
                    retval = PF.BralatroContractReference.ToString();
                    break;
                case "Final_Payment_Date":
                    retval = PF.FinalInstallmentDate.ToShortDateString();
                    break;
                case "First_Payment_Date":
                    retval = PF.FirstInstallmentDate.ToShortDateString();
                    break;
                 case "Installment":
                    retval = PF.InstalmentAmount.ToString("N2");
                    break;
                case "UserName":
                    retval = clsGeneral.UppercaseFirst(PubClass.UserName);
                    break;
                case "InstStatus":
                    break;
                case "InstDate":
                    break;
                case "Payment_Terms":
                    retval = PF.Terms.ToString();
                    break;
                case "Total_Payable":
                    retval = PF.AmountRepayable.ToString("N2");
                    break;
                case "Age":
                    break;
                case "Gender":
                    retval = PF.ClientUser.Gender;
                    break;
                case "BranchName":
                    retval = clsDealers.GetDealerName(PF.DealerId);
                    break;
                case "Client_Email":
                    retval = PF.ClientUser.EmailName.ToString();
                    break;
                case "ActionDate":
                    break;

            }
            return retval;
           }
        /// <summary>
        /// Applies the same matching as BuildMessageString, so entry i is the field that fills
        /// placeholder {i} of that template.
        /// </summary>
        public static List<string> GetMergedFields(int MessageID)
        {
            List<string> retval = new List<string>();
            List<string> Fields;
            string[] wfields = new string[8];
            MessageConfig wConfig;
            using (FINDataContext db = new FINDataContext())
            {
                wConfig = db.MessageConfigs.Where(x => x.Id == MessageID).FirstOrDefault();
                wfields[0] = wConfig.Field1;
                wfields[1] = wConfig.Field2;
                wfields[2] = wConfig.Field3;
                wfields[3] = wConfig.Field4;
                wfields[4] = wConfig.Field5;
                wfields[5] = wConfig.Field6;
                wfields[6] = wConfig.Field7;
                wfields[7] = wConfig.Field8;
                Fields = typeof(clsTables.MergeFields).GetProperties().Select(p => p.Name).ToList();
                for (int iField = 0; iField < wfields.Length; iField++)
                {
                    if (Fields.Contains(wfields[iField]))
                    {
                        retval.Add(wfields[iField]);
                    }

                }
                // Returning inside the using still disposes the context once the list has been
                // built.
                return retval;
            }
        }


    }
}
