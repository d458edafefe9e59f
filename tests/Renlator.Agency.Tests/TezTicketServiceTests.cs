/*
 * Checks the ticket service that reads excursions from an operator's XML feed. It logs in and
 * fetches a day's excursions, then maps hotels, tours, guides and currencies through the
 * definition and looks up a tour date for each mapped ticket. One ticket is saved to the temp
 * store and one is saved as a final sale, and the temp list is read back. The host runs as a proxy
 * so that calls to the feed's own host are recorded with absolute URLs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Services;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, never in parallel with each
    /// other.
    /// </summary>
    [Collection("proxy")]
    public class TezTicketServiceTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost().AsProxy();
        readonly DateTime day = new DateTime(2026, 7, 1);

        public void Dispose() => api.Dispose();

        /// <summary>
        /// Builds one excursion element; the ticket text supplies serial and number, so "A_123"
        /// comes back as serial A and number 123, while "B77" keeps B77 as its serial-plus-number.
        /// </summary>
        static string Excursion(int order, string ticket, string hotel) =>
            "<excursion><orderId>" + order + "</orderId><startDate>2026-07-01</startDate><endDate>2026-07-01</endDate><name>Ann</name><surname>Lee</surname>"
            + "<gender>Mrs</gender><tourName>Pamukkale</tourName><hotelName>" + hotel + "</hotelName><guideName>Ali</guideName><currency>EUR</currency>"
            + "<adultNumber>2</adultNumber><childNumber>1</childNumber><infantNumber>0</infantNumber><price>40.5</price><ticket>" + ticket + "</ticket></excursion>";

        [Fact]
        public void FeedExcursionsBecomeTicketsThatAreSavedAndReadBack()
        {
            api.Respond("operation.tez-tour.com/login.xml", "<response><user><loginname>agency</loginname></user></response>");
            // Order 501 is at hotel SEA, which has a cross entry, and order 502 is at NEW, which
            // has none.
            api.Respond("operation.tez-tour.com/excursions.xml", "<response><excursions>" + Excursion(501, "A_123", "SEA") + Excursion(502, "B77", "NEW") + "</excursions></response>");
            // Hotel 12's SubRegionId 5 is what appears in the tour date query.
            api.Respond("Service1/GetHotellist.json", "[{\"RecId\":12,\"Region1\":{\"SubRegionId\":5}}]");
            // Two tour dates answer, and the first, 900, is taken.
            api.Respond("Tour/getTourDateList.json", "[{\"RecId\":900},{\"RecId\":901}]");
            api.Respond("Tour/GetTicketByTicketNo.json", "[]");
            // The password contains a space, which reaches the login query encoded as %20.
            var service = new TezTicketService(api.Client(), new IntegrationConfig { OperatorId = 7, Username = "agency", Password = "tez pw" });
            service.Defination.CrossHotels.Add(new CrossHotelOperator { OperatorHotelCode = "SEA", HotelRecId = 12 });
            service.Defination.CrossTours = new List<CrossTour> { new CrossTour { TourName = "Pamukkale", TourId = 31 } };
            service.Defination.CrossGuide = new List<CrossGuide> { new CrossGuide { GuideName = "Ali", GuideId = 4 } };
            service.Defination.CrossCurrencies = new List<CrossCurrency> { new CrossCurrency { CurrencyName = "EUR", CurrencyId = 2 } };

            var raw = service.GetOnlyTickets(day);
            var tickets = service.GetTickets(day);

            Assert.Contains(api.Server.Requests, r => r.PathAndQuery == "http://operation.tez-tour.com/excursions?date=2026-07-01");
            // Login is requested once for each of the two reads, so two identical login requests
            // are expected.
            Assert.Equal(2, api.Server.Requests.Count(r => r.PathAndQuery == "http://operation.tez-tour.com/login?username=agency&password=tez%20pw"));
            Assert.Equal(new[] { "A123", "B77" }, raw.Select(t => t.TicketSerial + t.TicketNumber));
            Assert.Equal(new[] { "A123", "B77" }, tickets.Select(t => t.TicketSerial + t.TicketNumber));
            Assert.Equal(new[] { 7, 7 }, raw.Select(t => t.OperatorId));
            // The NEW ticket keeps HotelId 0 and TourDateId 0 and gets the message "Otel
            // bulunamadı" instead.
            Assert.Equal(new[] { 12, 0 }, tickets.Select(t => t.HotelId));
            Assert.Equal(new[] { 900, 0 }, tickets.Select(t => t.TourDateId));
            Assert.Equal(new[] { null, "Otel bulunamadı" }, tickets.Select(t => t.Message));
            // There is exactly one tour date lookup, for the mapped ticket: both dates are the
            // excursion day, SubRegionId 5 comes from the hotel and TourId 31 from CrossTours,
            // while GuideId is sent as 0.
            Assert.Equal("/Tour/getTourDateList?beginDate=2026-07-01&endDate=2026-07-01&SubRegionId=5&SubRegionIdGrp=0&TourId=31&TourIdGrp=0&GuideId=0", api.Single("Tour/getTourDateList").PathAndQuery);

            api.Respond("tour/SaveTempTicket.json", "{\"Description\":\"kaydedildi\\r\\n\"}");
            // Both answers end in \r\n, and the descriptions checked below have it trimmed.
            api.Respond("Tour/UpdateMobileTicket.json", "{\"Message\":\"ok\\r\\n\"}");
            api.Respond("tour/GetTempTickets.json", "[{\"TicketNo\":\"B77\",\"HotelName\":\"NEW\"}]");
            // The unmapped ticket goes to the temp store, while the mapped one is saved as a sale.
            var temp = service.SaveTemp(tickets[1]);
            var final = service.SaveTicket(tickets[0]);
            var back = service.GetticketFromTemp(new TempTicketRequest { TourDate = day, TakeRecord = 50 });

            Assert.Equal(new[] { "kaydedildi", "ok" }, new[] { temp.Description, final.Description });
            var tempSent = JObject.Parse(api.Single("tour/SaveTempTicket").Body);
            Assert.Equal(new[] { "B77", "NEW", "Pamukkale" }, new[] { "TicketNo", "HotelName", "TourName" }.Select(k => (string)tempSent[k]));
            var sale = JObject.Parse(api.Single("Tour/UpdateMobileTicket").Body);
            // The sale splits A_123 into ManuelTicketNo 123 and serial A, takes SourceId from
            // orderId 501 and ManuelPrice from the feed price 40.5, and takes guide 4 from
            // CrossGuide.
            Assert.Equal(new object[] { 123, "A", 12, 900, 4, 501, 40.5 },
                new object[] { (int)sale["ManuelTicketNo"], (string)sale["TicketSerial"], (int)sale["HotelId"], (int)sale["TourDateId"], (int)sale["GuideId"], (int)sale["SourceId"], (double)sale["ManuelPrice"] });
            // The customer row carries the feed's adultNumber 2 and childNumber 1 as a and c.
            Assert.Equal(new[] { 2, 1 }, new[] { (int)sale["customers"][0]["a"], (int)sale["customers"][0]["c"] });
            Assert.Equal(50, (int)JObject.Parse(api.Single("tour/GetTempTickets").Body)["TakeRecord"]);
            Assert.Equal("NEW", Assert.Single(back).HotelName);
        }
    }
}
