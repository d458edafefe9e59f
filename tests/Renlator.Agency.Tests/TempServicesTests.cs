/*
 * Checks the temp ticket and temp transfer services against the local agency host. Each test
 * follows one cycle: read the temp list, save items one at a time, change a group's status, and
 * then register a refusal so that a later save fails. The request bodies are read back to confirm
 * what the service sent.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Integrations.Services;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// Temp tickets and transfers read from the agency, saved one by one and their group's status changed.
    /// </summary>
    public class TempServicesTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost();
        /// <summary>
        /// A refusal answer with ErrorType 1; its Message is expected to become the result's
        /// Description.
        /// </summary>
        const string Refused = "{\"ErrorType\":1,\"Message\":\"Tur bulunamadı\"}";

        public void Dispose() => api.Dispose();

        /// <summary>
        /// Matches the path and query exactly, so it only finds routes sent without a query string;
        /// ElementAt throws if fewer than index+1 such requests were made.
        /// </summary>
        JObject Body(string route, int index = 0) => JObject.Parse(api.Server.Requests.Where(r => r.PathAndQuery == "/" + route).ElementAt(index).Body);

        [Fact]
        public void TempTicketsAreSavedAndTheirGroupStatusChanged()
        {
            var service = new TempTicketService { Client = api.Client() };
            api.Respond("Integratiion/GetTempTicket.json", "[{\"Voucher\":\"V1\",\"GroupId\":5},{\"Voucher\":\"V2\",\"GroupId\":6}]");
            api.Respond("Integratiion/SaveTicketDb.json", "{\"ErrorType\":0}");
            api.Respond("Integratiion/ChangeTempTicketStatus.json", "{\"ErrorType\":0,\"Message\":\"ok\"}");

            // With a null filter, the pull body still carries Status 0 and Type 2, as checked
            // below.
            var tickets = service.GetTicketFromTemp(null);
            var saved = service.SaveTicketDb(tickets[0]);
            var changed = service.ChangeTicketStatus(tickets[0], 1);
            // Registering the route again replaces its answer, so only the second ticket's save is
            // refused.
            api.Respond("Integratiion/SaveTicketDb.json", Refused);
            var refused = service.SaveTicketDb(tickets[1]);

            Assert.Equal(new[] { 0, 2 }, new[] { (int)Body("Integratiion/GetTempTicket")["Status"], (int)Body("Integratiion/GetTempTicket")["Type"] });
            Assert.Equal(new[] { "V1", "V2" }, new[] { (string)Body("Integratiion/SaveTicketDb")["Voucher"], (string)Body("Integratiion/SaveTicketDb", 1)["Voucher"] });
            // The success answer has no Message, so Description stays null.
            Assert.Null(saved.Description);
            Assert.Equal("Tur bulunamadı", refused.Description);
            // The status call uses the ticket's GroupId 5 as RecId, not a ticket id.
            Assert.Equal(new[] { 5, 1 }, new[] { (int)Body("Integratiion/ChangeTempTicketStatus")["RecId"], (int)Body("Integratiion/ChangeTempTicketStatus")["Status"] });
            Assert.Equal("ok", changed.Description);
        }

        [Fact]
        public void TempTransfersAreSavedAndTheirGroupStatusChanged()
        {
            var service = new TempTransferService { Client = api.Client() };
            api.Respond("Integratiion/GetTempTransfer.json", "[{\"Voucher\":\"T1\",\"GroupId\":8},{\"Voucher\":\"T2\",\"GroupId\":9}]");
            api.Respond("Integratiion/SaveTransferDb.json", "{\"ErrorType\":0}");
            // Transfers change their group status through the ChangeTempResStatus route rather
            // than a transfer-specific one.
            api.Respond("Integratiion/ChangeTempResStatus.json", "{\"ErrorType\":0,\"Message\":\"ok\"}");

            var transfers = service.GetTransferFromTemp(null);
            service.SaveTransfer(transfers[0]);
            var changed = service.ChangeReservationStatus(transfers[0], 1);
            api.Respond("Integratiion/SaveTransferDb.json", Refused);
            var refused = service.SaveTransfer(transfers[1]);

            Assert.Equal(2, (int)Body("Integratiion/GetTempTransfer")["Type"]);
            Assert.Equal("T2", (string)Body("Integratiion/SaveTransferDb", 1)["Voucher"]);
            // IsIntegrated is set on each transfer object in place: true after the accepted save,
            // false after the refused one.
            Assert.Equal(new[] { true, false }, transfers.Select(t => t.IsIntegrated));
            Assert.Equal("Tur bulunamadı", refused.Description);
            // RecId 8 is the first transfer's GroupId.
            Assert.Equal(new[] { 8, 1 }, new[] { (int)Body("Integratiion/ChangeTempResStatus")["RecId"], (int)Body("Integratiion/ChangeTempResStatus")["Status"] });
            Assert.Equal("ok", changed.Description);
        }
    }
}
