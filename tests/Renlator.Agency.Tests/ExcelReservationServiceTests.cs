/*
 * Tests for the Excel reservation imports. Each test instance gets its own AgencyApiHost, and Job
 * builds the import through IntegrationFactory against that server. Job also sets canned API
 * answers and fills the service's Defination with one operator, hotel 12 (mapped from operator
 * code "SEA") with rooms DBL and SGL, board AI and two flights. Each test reads its workbook with
 * GetReservations, saves vouchers with SaveReservation, and then checks the results and the
 * request bodies the server recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Renlator.Agency.Integrations.Contracts;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// The Excel imports read a workbook from Data/ into vouchers with rooms, then save them against the stand-in.
    /// Hotel "SEA" is mapped, "NOMAP" is not.
    /// </summary>
    public class ExcelReservationServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own response
        /// folder, port and list of recorded requests.
        /// </summary>
        readonly AgencyApiHost api = new AgencyApiHost();
        /// <summary>
        /// Every mapping below uses this range for both sales and stay dates, so any row date in
        /// the workbooks falls inside it.
        /// </summary>
        static readonly DateTime From = new DateTime(2000, 1, 1), To = new DateTime(2099, 12, 31);

        public void Dispose() => api.Dispose();

        ReservationService Job(string appName, string workbook)
        {
            api.AnswerReservationSave();
            api.Respond("Service1/GetServiceTypeList.json", "[{\"RecId\":31,\"SType\":1,\"Code\":\"NO\"}]");
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"TUI\",\"TransferType\":2}]");
            // Respond overwrites the file that AnswerReservationSave wrote two lines earlier, so
            // this one-Detail price answer is the one served. The order of these two calls
            // matters.
            api.Respond("Reservation/SearchHotels.json", "[{\"Detail\":[{\"Amount\":100,\"Extra\":0}],\"PriceCustomer\":[{\"Type\":1,\"Price\":50}]}]");
            // The workbook is read from the Data folder under the test output directory, so each
            // .xlsx has to be copied there.
            var job = new IntegrationFactory { Client = api.Client() }.CreateReservationProvider(new IntegrationConfig
            {
                AppName = appName, OperatorId = 7, Config = "FileUrl=ftp://partner/" + workbook,
                FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", workbook)
            });
            // The lookups are filled after the service is created and before GetReservations.
            // Hotels is replaced as a whole, while the other lists are appended to.
            var d = job.Defination;
            d.Operators.Add(new Operator { RecId = 7, OperatorCode = "TUI" });
            d.CrossOperators.Add(new CrossOperator { OperatorText = "TUI GROUP", OperatorId = 7 });
            d.Hotels = new List<Hotel> { new Hotel { RecId = 12, Region = 3 } };
            d.CrossHotels.Add(new CrossHotelOperator { OperatorHotelCode = "SEA", HotelRecId = 12, SalesBegin = From, SalesEnd = To, BeginDate = From, EndDate = To });
            // Room and board mappings are keyed by hotel 12 (OperatorGroupId, HotelRecId). For
            // example, "DBL" in hotel 12 becomes room type 21, which the tests read back as
            // RoomId.
            d.CrossRooms.Add(new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "DBL", HotelRoomTypeRecId = 21, SalesBegin = From, SalesEnd = To, BeginDate = From, EndDate = To });
            d.CrossRooms.Add(new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "SGL", HotelRoomTypeRecId = 22, SalesBegin = From, SalesEnd = To, BeginDate = From, EndDate = To });
            d.CrossBoards.Add(new CrossBoard { HotelRecId = 12, OperatorBoardCode = "AI", BoardRecId = 4, SalesBegin = From, SalesEnd = To, BeginDate = From, EndDate = To });
            // One flight with RoundTrip 0 and one with RoundTrip 1.
            d.Flights.Add(new Flight { RecId = 90, FlightCode = "???", RoundTrip = 0 });
            d.Flights.Add(new Flight { RecId = 91, FlightCode = "???", RoundTrip = 1 });
            return job;
        }

        /// <summary>
        /// Assert.Single fails unless the result carries exactly one error.
        /// </summary>
        static string Unmapped(NotificationForWeb result) => Assert.Single(result.Errors).Description;

        [Fact]
        public void PalmaRowsBecomeRoomsByTheRoomMarkerAndOnlyTheMappedVoucherIsSaved()
        {
            var job = Job("PalmaExcel", "Palma.xlsx");
            var reservations = job.GetReservations();

            Assert.Equal(new[] { "V100", "V200" }, reservations.Select(r => r.Voucher));
            var v100 = reservations[0];
            Assert.Equal(new[] { 2, 1 }, v100.Rooms.Select(r => r.Adult));
            Assert.Equal(new[] { 21, 22 }, v100.Rooms.Select(r => r.RoomId));
            Assert.Equal(new[] { "Mr STONE JOHN", "Mrs STONE ANNA MARIE", "Mr GRAY TOM" }, v100.Customers.Select(c => c.Title + " " + c.LastName + " " + c.FirstName));
            Assert.Equal(new DateTime(2026, 6, 1), v100.BeginDate);

            var saved = job.SaveReservation(v100);
            var rejected = job.SaveReservation(reservations[1]);

            Assert.True(saved.IsSuccess);
            // Single throws if UpdateReservation was requested more than once, so this line also
            // checks that the rejected voucher was never sent.
            var body = JObject.Parse(api.Single("Reservation/UpdateReservation").Body);
            Assert.Equal("V100", (string)body["Voucher"]);
            // Both details carry 101, the only id in the Report/GetContractId answer.
            Assert.Equal(new[] { 101, 101 }, body["ReservationDetails"].Select(r => (int)r["ContractId"]));
            Assert.Equal(100, (double)body["ReservationDetails"][0]["Amount"]);
            Assert.False(rejected.IsSuccess);
            // The expected text is three not-found messages joined with no separator.
            Assert.Equal("Otel BulunamadıPansiyon bulunamadıOda bulunamadı", Unmapped(rejected));
        }

        [Fact]
        public void RenlatorRowsBecomeRoomsByTheirPositionAndOnlyTheMappedVoucherIsSaved()
        {
            var job = Job("RenlatorExcel", "RenlatorExcel.xlsx");
            var reservations = job.GetReservations();

            Assert.Equal(new[] { "R100", "R200" }, reservations.Select(r => r.Voucher));
            var r100 = reservations[0];
            // Each item reads adults+children, then room type. For example, "2+1 21" is two adults
            // and one child in the DBL room.
            Assert.Equal(new[] { "2+1 21", "1+0 22" }, r100.Rooms.Select(r => r.Adult + "+" + r.Child + " " + r.RoomId));
            Assert.Equal(7, r100.OperatorId);
            Assert.Equal(new DateTime(2026, 1, 15), r100.Rooms[0].SaleDate);

            var saved = job.SaveReservation(r100);
            var rejected = job.SaveReservation(reservations[1]);

            Assert.True(saved.IsSuccess);
            var sent = api.Single("Reservation/UpdateReservation");
            var body = JObject.Parse(sent.Body);
            Assert.Equal(new[] { "P100", "P101", "P102", "P103" }, body["ReservationCustomers"].Select(c => (string)c["Customer"]["PassNo"]));
            Assert.Equal("late arrival", (string)body["ReservationDetails"][0]["HotelRemark"]);
            // First is used because the accommodation check can be requested more than once. The
            // child's age travels in the query string.
            Assert.Contains("childAge1=7", api.Server.Requests.First(r => r.PathAndQuery.Contains("CheckContractAccState")).PathAndQuery);
            Assert.False(rejected.IsSuccess);
            Assert.Equal("Otel BulunamadıPansiyon bulunamadıOda bulunamadı", Unmapped(rejected));
        }

        /// <summary>An unmapped room, a cancellation with nothing stored to cancel and a new room in one voucher.</summary>
        [Theory]
        [InlineData("PalmaExcel", "Palma.xlsx")]
        [InlineData("RenlatorExcel", "RenlatorExcel.xlsx")]
        public void ARoomThatFailsKeepsAVoucherWithACancellationUnsaved(string appName, string workbook)
        {
            var job = Job(appName, workbook);
            var reservations = job.GetReservations();
            var voucher = reservations[0];
            // ReservationType 3 is the cancellation type that the SLR tests also read back.
            // GetReservationByVoucher answers "null", so nothing is stored for this cancellation
            // to cancel.
            voucher.Rooms[0].ReservationType = 3;
            voucher.Rooms.Insert(0, reservations[1].Rooms[0]);

            var result = job.SaveReservation(voucher);

            Assert.False(result.IsSuccess);
            // An empty list means no UpdateReservation request was sent at all, not even for the
            // room that could be mapped.
            Assert.Empty(api.Saved());
        }
    }
}
