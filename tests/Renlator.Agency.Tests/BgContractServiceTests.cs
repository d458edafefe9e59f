/*
 * Drives the "Bg" price provider against the local server: season prices are built through the
 * agency API, then transfer bookings are searched on an outside host, mapped to agency ids, saved
 * and given pickup times. The host acts as the process's HTTP proxy, so the outside requests land
 * on it and are recorded with their full URL.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Renlator.Agency.Integrations.Model;
using Renlator.Agency.Integrations.Services;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// AsProxy replaces the process-wide default proxy, so this class belongs to the "proxy"
    /// collection, which does not run in parallel with other tests.
    /// </summary>
    [Collection("proxy")]
    public class BgContractServiceTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost().AsProxy();

        public void Dispose() => api.Dispose();

        /// <summary>
        /// Passengers counts 2 adults, 1 child and 1 infant; journey2 is inner markup, so a test
        /// can give a full return leg or just an empty date.
        /// </summary>
        static string Booking(string reference, string transferType, string hotel, string journey2) =>
            "<Booking ref=\"" + reference + "\"><Booking_Status>Confirmed</Booking_Status><Booking_date>2026-06-20</Booking_date>"
            + "<Company>BGT</Company><Customer_name>Ann Lee</Customer_name><NumberOfVehicles>1</NumberOfVehicles><CustomerMobile>+4470</CustomerMobile>"
            + "<Vehicle>PRIVATE</Vehicle><TransferType>" + transferType + "</TransferType><SpecificLocation>" + hotel + "</SpecificLocation>"
            + "<AdditionalAddressInfo1/><AdditionalAddressInfo2/><Passengers>4</Passengers><Adults>2</Adults><Children>1</Children><Infants>1</Infants>"
            + "<Price>45.50</Price><Journey1><StartingPointType>AP</StartingPointType><Date>2026-07-01</Date><From>AYT</From><Time>10:30</Time>"
            + "<GatewayInfo>XQ100</GatewayInfo></Journey1><Journey2>" + journey2 + "</Journey2></Booking>";

        [Fact]
        public void SeasonPricesAndA2bTransfersReachTheAgency()
        {
            api.Respond("Integratiion/CreateSeasonPrice.json", "{\"ErrorType\":0,\"Message\":\"prices built\"}");
            var factory = new IntegrationFactory { Client = api.Client(), Defination = new ReservationServiceDefination() };
            var built = factory.CreateContract(new Contract { RecId = 40, HotelId = 12 }, new IntegrationConfig { AppName = "Bg", OperatorId = 7 });
            // Switching ErrorType to 1 before the second call makes that contract come back
            // unsuccessful.
            api.Respond("Integratiion/CreateSeasonPrice.json", "{\"ErrorType\":1,\"Message\":\"no season\"}");
            var refused = factory.CreateContract(new Contract { RecId = 41, HotelId = 12 }, new IntegrationConfig { AppName = "Bg", OperatorId = 7 });

            // The contract's RecId and HotelId and the config's OperatorId, sent as userId, go in
            // the query string.
            Assert.Equal(new[] { "/Integratiion/CreateSeasonPrice?contractId=40&hotelId=12&userId=7", "/Integratiion/CreateSeasonPrice?contractId=41&hotelId=12&userId=7" },
                api.Server.Requests.Select(r => r.PathAndQuery));
            Assert.True(built.IsSuccess);
            Assert.Equal("prices built", Assert.Single(built.Descriptions).Description);
            Assert.False(refused.IsSuccess);

            // BK1 is a return booking to the mapped hotel SEA; BK2 is an arrival to hotel NEW,
            // which no cross list knows, with an empty Journey2 date.
            api.Respond("www.a2btransfers.com/xmlconf.xml", "<A2BConfResponse><Success>true</Success>"
                + Booking("BK1", "RETURN", "SEA", "<Date>2026-07-08</Date><To>AYT</To><GatewayInfo>XQ101</GatewayInfo>")
                + Booking("BK2", "ARRIVAL", "NEW", "<Date></Date>") + "</A2BConfResponse>");
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"Code3\":\"BGT\"}]");
            // The authority whose FormName is OnlyTransferList, RecId 5, is the one sent with the
            // saved transfer.
            api.Respond("Service1/GetAuthoritylist.json", "[{\"RecId\":3,\"FormName\":\"Other\"},{\"RecId\":5,\"FormName\":\"OnlyTransferList\"}]");
            api.Respond("Reservation/UpdateOnlyTransfer.json", "{\"ErrorType\":0,\"RecId\":60}");
            var service = (BgContractService)factory.CreatePriceProvider(new IntegrationConfig { AppName = "Bg", OperatorId = 7, Username = "a2b@agency.example", Password = "pw1" });
            // Defination is the factory's own object, so the mappings added below are visible
            // through factory.Defination as well.
            service.Client = factory.Client;
            service.Defination = factory.Defination;
            service.Defination.CrossHotels.Add(new CrossHotelOperator { OperatorHotelCode = "SEA", HotelRecId = 12 });
            // XQ100 is the arrival flight of Journey1 and XQ101 the departure flight of BK1's
            // Journey2.
            service.Defination.CrossFlight.AddRange(new[] { new CrossFlight { OperatorFlight = "XQ100", FlightId = 81 }, new CrossFlight { OperatorFlight = "XQ101", FlightId = 82 } });
            service.Defination.CrossTransferTypes.Add(new CrossTransferType { OperatorTransferType = "PRIVATE", TransferTypeId = 2 });

            var transfers = service.GetOnlyTransfers(new OnlyTransferA2Request { TranscationId = "T1", BeginDate = new DateTime(2026, 7, 1), EndDate = new DateTime(2026, 7, 8), PeriodType = "PickUp" });
            var saved = service.SaveOnlyTransfer(transfers[0]);
            // The lambda changes each transfer and sends its pickup update; ToList makes every
            // call happen before the asserts run.
            var pickups = transfers.Select(t => { t.PickupTime = new DateTime(1900, 1, 1, 8, 0, 0); t.TransferDate = new DateTime(2026, 7, 8); return service.UpdatePickupTime(t); }).ToList();

            Assert.All(pickups, p => Assert.True(p.IsSuccess));
            var a2b = api.Server.Requests.Where(r => r.PathAndQuery == "http://www.a2btransfers.com/xmlconf/").ToList();
            // One search and two pickup updates reach the outside host; the save goes to the
            // agency API instead.
            Assert.Equal(3, a2b.Count);
            Assert.All(a2b, r => Assert.Contains("<Email>a2b@agency.example</Email>     <Password>pw1</Password>", r.Body));
            Assert.Contains("<BookingID>BK2</BookingID>", a2b[2].Body);
            var search = a2b[0];
            Assert.Equal("POST", search.Method);
            // Period dates are sent in yyyyMMdd form.
            Assert.Contains("<PeriodFrom>20260701</PeriodFrom>", search.Body);
            Assert.Contains("<PeriodType>PickUp</PeriodType>", search.Body);
            Assert.Equal(new[] { "BK1", "BK2" }, transfers.Select(t => t.BookingId));
            Assert.Equal(new[] { 12, 0 }, transfers.Select(t => t.HotelId));
            // The unmapped hotel leaves HotelId 0 and appends a note to Description instead of
            // failing the search.
            Assert.Equal(new[] { null, ",Otel bulunmadı" }, transfers.Select(t => t.Description));
            Assert.Equal(45.5, transfers[0].Price);
            // BK2's empty Journey2 date takes the Journey1 date.
            Assert.Equal(new DateTime(2026, 7, 1), transfers[1].Journey2.Date);
            Assert.Equal(60, saved.RecId);
            var sent = JObject.Parse(api.Single("Reservation/UpdateOnlyTransfer").Body);
            // Remark carries the operator's hotel code rather than the mapped hotel id.
            Assert.Equal(new object[] { "BK1", 7, 5, "SEA" }, new object[] { (string)sent["Voucher"], (int)sent["OperatorId"], (int)sent["Authority"], (string)sent["Remark"] });
            var customers = (JArray)sent["OnlyTransferCustomers"];
            // Both adults get Mr; the child and the infant get Chd and Inf, one customer per
            // counted passenger.
            Assert.Equal(new[] { "Mr", "Mr", "Chd", "Inf" }, customers.Select(c => (string)c["Customer"]["Titler"]));
            Assert.All(customers, c => Assert.Equal(new[] { 81, 12, 12, 82, 2 },
                new[] { "ArrFromFlightId", "ArrToHotelId", "DepFromHotelId", "DepToFlightId", "DepTransferType" }.Select(k => (int)c[k])));
        }
    }
}
