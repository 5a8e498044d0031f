/*
 * Checks how clsSMS merges a saved template with a lay-by agreement, a settlement and a dealer,
 * and how it lists templates and their fields. Each test instance loads the settings, empties the
 * tables and starts a Settlements service over a temporary data file. It also inserts one dealer
 * whose Id the agreements point to. Dispose stops the service and deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using FinAdmin;
using FinDataLib;
using SettlementService;
using Xunit;

namespace FinSMS.Tests
{
    public class MessageBuildingTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file at once. The constructor overwrites it with
        /// settlement rows, and Dispose deletes it.
        /// </summary>
        readonly string data = Path.GetTempFileName();
        readonly Settlements settlements;
        readonly int dealerId;

        public MessageBuildingTests()
        {
            // Settings must be loaded before the service URL is read below.
            Screen.LoadSettings();
            Screen.EmptyTables();
            string due(int days) => DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");
            // There are three rows for lay-by 7, dated relative to today so day counts stay fixed:
            // 40 days back, 12 days back and 18 days ahead. The merge test expects 12 days, so
            // only the row dated 12 days back is counted, not the 40-day row marked "yes".
            File.WriteAllLines(data, new[] { $"7,{due(-40)},100.00,yes", $"7,{due(-12)},250.50,no", $"7,{due(18)},1000.00,no" });
            // The service is built from the configured URL plus a trailing slash and reads the
            // rows written above.
            settlements = new Settlements(Properties.Settings.Default.SettlementServiceUrl + "/", data);
            settlements.Start();
            var dealer = new Dealer { Name = "Cape Town Branch" };
            using (var db = new FINDataContext())
            {
                db.Dealers.InsertOnSubmit(dealer);
                db.SubmitChanges();
            }
            // The dealer's Id is read only after SubmitChanges. The agreements use it, so
            // BranchName can resolve to "Cape Town Branch".
            dealerId = dealer.Id;
        }

        public void Dispose()
        {
            settlements.Stop();
            File.Delete(data);
        }

        /// <summary>
        /// Names are stored in lower case. The merge expects "Maria", so Client_Name is capitalised
        /// while merging.
        /// </summary>
        LayByAgreement Agreement(string title = "Mrs") => new LayByAgreement
        {
            LayById = 7,
            DealerId = dealerId,
            InstalmentAmount = 1250.5m,
            ClientUser = new ClientUser { Title = title, FirstName = "maria", LastName = "smit" },
        };

        [Fact]
        public void BuildMessageStringMergesTheAgreementTheSettlementAndTheDealer()
        {
            // "None" and "Unknown" slots take no placeholder. The five real fields fill {0} to {4}
            // in slot order: Client_Name, Installment, AmountOutstanding, DaysOutstanding,
            // BranchName. Both amounts are expected as the instalment 1250.5 in N2 format.
            var template = Screen.AddTemplate("Due", "Hi {0}, pay {1}. Owing {2} for {3} days at {4}.",
                "Client_Name", "None", "Installment", "Unknown", "AmountOutstanding", "DaysOutstanding", "BranchName");
            string text = FinSMS.clsSMS.BuildMessageString(template.Id, Agreement(), 1);
            Assert.Equal($"Hi Maria, pay {1250.5m:N2}. Owing {1250.5m:N2} for 12 days at Cape Town Branch.", text);
        }

        [Fact]
        public void ABlankTitleFallsBackToTheFirstNamesInitial()
        {
            var template = Screen.AddTemplate("Title", "Dear {0}", "Title");
            // A whitespace-only title is expected to give the first name's initial as stored, "m",
            // not "Mrs".
            Assert.Equal("Dear m", FinSMS.clsSMS.BuildMessageString(template.Id, Agreement(" "), 1));
        }

        [Fact]
        public void ATemplateWithNoMatchedFieldsGivesItsText()
        {
            var template = Screen.AddTemplate("Plain", "Thank you", "None", "Unknown");
            Assert.Equal("Thank you", FinSMS.clsSMS.BuildMessageString(template.Id, Agreement(), 1));
            // The MergeFields overload picks a template by message type. "Plain" is the only
            // General row here.
            Assert.Equal("Thank you", FinSMS.clsSMS.BuildMessageString(new clsTables.MergeFields(), "General"));
        }

        [Fact]
        public void BuildMessageStringByTypePicksTheRecordsLanguage()
        {
            Screen.AddTemplate("Eng", "Hello {0}", "Client_Name");
            var afr = Screen.AddTemplate("Afr", "Hallo {0}", "Client_Name");
            using (var db = new FINDataContext())
            {
                // The row returned by AddTemplate belongs to a disposed context. It is attached to
                // this one so the language change is submitted.
                db.MessageConfigs.Attach(afr);
                afr.Language = "Afr";
                db.SubmitChanges();
            }
            // Afr = true selects the "Afr" template. Without it the "Eng" one is used.
            Assert.Equal("Hallo Piet", FinSMS.clsSMS.BuildMessageString(new clsTables.MergeFields { Client_Name = "Piet", Afr = true }, "General"));
            Assert.Equal("Hello Ann", FinSMS.clsSMS.BuildMessageString(new clsTables.MergeFields { Client_Name = "Ann" }, "General"));
        }

        [Fact]
        public void GetMessageListAndGetMergedFieldsReadTheSavedTemplates()
        {
            var first = Screen.AddTemplate("First", "{0} {1}", "Client_Name", "None", "Unknown", "Installment");
            var second = Screen.AddTemplate("Second", "Hi");
            Assert.Equal(new[] { (first.Id, "First"), (second.Id, "Second") },
                FinSMS.clsSMS.GetMessageList().OrderBy(m => m.MessageID).Select(m => (m.MessageID, m.MessageName)));
            // GetMergedFields returns only the named fields, skipping "None" and "Unknown" slots.
            Assert.Equal(new[] { "Client_Name", "Installment" }, FinSMS.clsSMS.GetMergedFields(first.Id));
        }
    }
}
