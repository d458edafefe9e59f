/*
 * Checks the temp reservation import against the local agency host: temp bookings stored by
 * another integration are pulled, mapped through the definition's cross tables into reservations,
 * and then saved. Every route answer is registered before the service is built and used. A mapped
 * booking is saved and its temp header gets a status change, while a booking whose hotel has no
 * cross entry comes back with errors and no save request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// Each test gets its own AgencyApiHost field, and xUnit disposes it after the test through
    /// IDisposable.
    /// </summary>
    public class TempReservationServiceTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost();

        public void Dispose() => api.Dispose();

        /// <summary>
        /// Builds one temp customer as JSON: SourceId is "C" plus the id, departure is XQ124, both
        /// airports are AYT and both transfer types are PRIVATE, so only the arrival flight varies
        /// between guests.
        /// </summary>
        static string Guest(int id, string title, string name, string born, string flight) =>
            $"{{\"RecId\":{id},\"Title\":\"{title}\",\"FirstName\":\"{name}\",\"LastName\":\"Smith\",\"BirthDate\":\"{born}\",\"SourceId\":\"C{id}\","
            + $"\"ArrFlightCode\":\"{flight}\",\"DepFlightCode\":\"XQ124\",\"ArrFlightFrom\":\"AYT\",\"DepFlightTo\":\"AYT\",\"ArrFlightType\":\"PRIVATE\",\"DepFlightType\":\"PRIVATE\",\"HasArrivalTransfer\":true}}";

        /// <summary>A temp room as another integration stored it; these carry no SourceId.</summary>
        static string Room(int id, string hotel, string room, string checkin, string checkout, int adult, params string[] guests) =>
            $"{{\"RecId\":{id},\"Hotel\":\"{hotel}\",\"RoomType\":\"{room}\",\"Board\":\"AI\",\"CheckinDate\":\"{checkin}\",\"CheckOutDate\":\"{checkout}\",\"SaleDate\":\"2026-05-02\","
            + $"\"Adult\":{adult},\"Child\":0,\"StateType\":1,\"TempReservationCustomers\":[{string.Join(",", guests)}]}}";

        [Fact]
        public void TempReservationsBecomeReservationsAndASavedOneLeavesTheTempStore()
        {
            // Registers the answers the save path reads, including a null answer for
            // GetReservationByVoucher.
            api.AnswerReservationSave();
            // T100 has a double room with three guests, one of them born in 2016, and a single
            // room whose guest has the arrival flight "UNKNOWN AYT"; T200 is booked in hotel
            // NOWHERE, which has no cross entry.
            api.Respond("Reservation/GetTempReservations.json", "["
                + "{\"RecId\":31,\"Voucher\":\"T100\",\"Operator\":\"TOP\",\"Remark\":\"VIP\",\"TempReservationDetails\":["
                + Room(41, "SEAVIEW", "DBL", "2026-07-03", "2026-07-10", 3, Guest(1, "Mr", "John", "1986-03-01", "XQ123"), Guest(2, "Mrs", "Jane", "1988-04-01", "XQ123"), Guest(3, "Mr", "Tom", "2016-01-01", "XQ123")) + ","
                + Room(42, "SEAVIEW", "SGL", "2026-07-01", "2026-07-08", 1, Guest(4, "Mrs", "Ann", "1956-01-01", "UNKNOWN AYT")) + "]},"
                + "{\"RecId\":32,\"Voucher\":\"T200\",\"Operator\":\"TOP\",\"TempReservationDetails\":[" + Room(43, "NOWHERE", "DBL", "2026-07-01", "2026-07-08", 1, Guest(5, "Mr", "Max", "1976-01-01", "XQ123")) + "]}]");
            // Operator TOP resolves to RecId 7, and its CountryId 90 reaches each customer (see
            // the checks below).
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"TOP\",\"CountryId\":90}]");
            api.Respond("Contract/GetChildInformationFromContract.json", "12");
            // DefaultStopConfirmeType 4 reappears as HtConfirme 4 on every saved detail.
            api.Respond("Service1/getParameter.json", "{\"DefaultStopConfirmeType\":4,\"ReservationLockForVehicle\":false}");
            api.Respond("Report/GetInvoiceMatchtListAll.json", "[]");
            api.Respond("Integratiion/ChangeTempResStatus.json", "{\"ErrorType\":0,\"Message\":\"status set\"}");
            // The cross tables map SEAVIEW to hotel 12, DBL and SGL to room types 120 and 121, AI
            // to board 3, PRIVATE to transfer type 6 and AYT to region 20; ExcludeList value OLD
            // goes out with the pull, and XQ900 and XQ901 fill in flights for the guest whose
            // arrival code is "UNKNOWN AYT".
            var service = api.Service("Temp", null, new ReservationServiceDefination
            {
                ExcludeList = { new ResCrossExcludeList { Value = "OLD" } },
                CrossOperators = { new CrossOperator { OperatorText = "TOP", OperatorId = 7 } },
                CrossHotels = { new CrossHotelOperator { OperatorHotelCode = "SEAVIEW", HotelRecId = 12 } },
                Hotels = new List<Hotel> { new Hotel { RecId = 12, Region = 20 } },
                CrossRooms = { new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "DBL", HotelRoomTypeRecId = 120 }, new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "SGL", HotelRoomTypeRecId = 121 } },
                CrossBoards = { new CrossBoard { HotelRecId = 12, OperatorBoardCode = "AI", BoardRecId = 3 } },
                CrossTransferTypes = { new CrossTransferType { OperatorTransferType = "PRIVATE", TransferTypeId = 6 } },
                CrossRegions = new List<CrossRegion> { new CrossRegion { OperatorRegionCode = "AYT", RegionRecId = 20 } },
                Regions = { new Region { RecId = 99, RegionCode = "??" } },
                ArrivalFlight = "XQ900",
                DepartureFlight = "XQ901",
            });

            var reservations = service.GetReservations();

            var pull = JObject.Parse(api.Single("Reservation/GetTempReservations").Body);
            Assert.Equal("0 OLD", $"{pull["Status"]} {string.Join(",", pull["ExcludeList"])}");
            Assert.Equal(new[] { "T100", "T200" }, reservations.Select(r => r.Voucher));
            var booking = reservations[0];
            // The two rooms check in on 07-03 and 07-01, and the booking begins on the earlier
            // date even though that room is listed second.
            Assert.Equal(new DateTime(2026, 7, 1), booking.BeginDate);
            // Room 41 was stored with Adult 3 and Child 0 but becomes 2+1, because Tom, born
            // 2016-01-01, is counted as a child.
            Assert.Equal(new[] { "12/120/3 2+1", "12/121/3 1+0" }, booking.Rooms.Select(r => $"{r.HotelId}/{r.RoomId}/{r.BoardId} {r.Adult}+{r.Child}"));
            // Tom's title becomes Chd with age 10; the adults keep their titles with age 0.
            Assert.Equal(new[] { "Mr 0", "Mrs 0", "Chd 10", "Mrs 0" }, booking.Customers.Select(c => $"{c.Title} {c.Age}"));
            Assert.Equal("6 20 90", $"{booking.Customers[0].ArrivalTransferTypeId} {booking.Customers[0].ArrivalAirPortId} {booking.Customers[0].CountryId}");
            // Customer 3 is Ann, and both of her flights are replaced by the definition's
            // defaults, including the departure that was XQ124.
            Assert.Equal("XQ900 XQ901", $"{booking.Customers[3].ArrivalFlight} {booking.Customers[3].DepartureFlight}");

            var saved = service.SaveReservation(booking);
            var unmapped = service.SaveReservation(reservations[1]);

            Assert.Empty(saved.Errors);
            Assert.Equal("status set", Assert.Single(saved.Descriptions).Description);
            // The unmapped booking gets one error whose text joins the hotel, board and room
            // messages in that order, ending with a trailing space.
            Assert.Equal("Otel BulunamadıPansiyon bulunamadıOda bulunamadı ", Assert.Single(unmapped.Errors).Description);
            // Only T100 reaches UpdateReservation; T200 produces no save request.
            var body = Assert.Single(api.Saved());
            Assert.Equal("T100", (string)body["Voucher"]);
            Assert.Equal(new[] { "120 type 1 confirm 4", "121 type 1 confirm 4" }, body["ReservationDetails"].Select(d => $"{d["RoomTypeId"]} type {d["ReservationType"]} confirm {d["HtConfirme"]}"));
            Assert.DoesNotContain(api.Server.Requests, r => r.PathAndQuery.StartsWith("/Reservation/PasifReservationForDetail"));
            var status = JObject.Parse(api.Single("Integratiion/ChangeTempResStatus").Body);
            // The status change carries the temp header's RecId 31, not a room id, and Status 1.
            Assert.Equal("31 1", $"{status["RecId"]} {status["Status"]}");
        }
    }
}
