/*
 * Tests for the two SLR text imports. Each test writes a file built from the Guests table into the
 * host's folder, either fixed-width (FixedWidth) or '¿'-separated (Separated). Definitions sets
 * the canned API answers and returns lookups that map "SEAVIEW" to hotel 12, with rooms DBL and
 * SGL and board AI valid through 2026. The service is built with api.Service, the file is read
 * with GetReservations, and each voucher is saved. The tests then check the returned notifications
 * and the UpdateReservation bodies the server recorded. AnswerStoredCancellation replaces the
 * "null" voucher answer, so it must be called after the saves that should find no stored voucher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// The two SLR text imports: a fixed-width file (Slr) and a '¿'-separated one (SlrNew), each
    /// with a two-room booking, a booking of an unmapped hotel and a cancellation.
    /// </summary>
    public class SlrReservationServiceTests : IDisposable
    {
        /// <summary>
        /// A new server and folder per test, because xUnit builds a new instance for every test.
        /// </summary>
        readonly AgencyApiHost api = new AgencyApiHost();

        public void Dispose() => api.Dispose();

        /// <summary>Voucher, title, "SURNAME, NAME", age, hotel, room, check-in, check-out, position in room.</summary>
        static readonly string[][] Guests =
        {
            new[] { "1000001", "HERR", "SMITH, JOHN", "40", "SEAVIEW", "DBL", "03.07.26", "10.07.26", "1" },
            new[] { "1000001", "FRAU", "SMITH, JANE", "38", "SEAVIEW", "DBL", "03.07.26", "10.07.26", "2" },
            new[] { "1000001", "KIND", "SMITH, TOM", "05", "SEAVIEW", "DBL", "03.07.26", "10.07.26", "3" },
            new[] { "1000001", "FRAU", "BROWN, ANN", "70", "SEAVIEW", "SGL", "01.07.26", "08.07.26", "1" },
            new[] { "1000002", "HERR", "LEE, MAX", "50", "NOWHERE", "DBL", "01.07.26", "08.07.26", "1" },
            new[] { "1000003", "HERR", "MILLER, BOB", "30", "SEAVIEW", "DBL", "01.08.26", "08.08.26", "1" },
        };

        /// <summary>
        /// Builds one 198-character line by copying each field over spaces at its start column. For
        /// example, the name goes to column 12, the age to 39, the position in the room to 194 and
        /// the two-letter type to 196, which ends at the last column. Put does not pad or truncate,
        /// so a value longer than its column overwrites the next field.
        /// </summary>
        static string FixedWidth(string[] g, string type)
        {
            var line = new string(' ', 198).ToCharArray();
            void Put(int at, string text) => text.CopyTo(0, line, at, text.Length);
            Put(0, g[0]); Put(7, g[1]); Put(12, g[2]); Put(39, g[3]); Put(42, g[4]); Put(50, g[5]); Put(57, "AI");
            // The arrival date (g[6]) is written both as the check-in at 62 and as the arrival
            // flight date at 101.
            Put(62, g[6]); Put(74, g[7]); Put(84, "7"); Put(90, "XQ123"); Put(101, g[6]); Put(110, "10:00"); Put(117, "13:00");
            // The return flight "XQ124" at 151 is followed by the check-out date at 159 and "AYT"
            // at 171.
            Put(125, "LGW"); Put(131, "AYT"); Put(137, "LGW"); Put(151, "XQ124"); Put(159, g[7]); Put(171, "AYT"); Put(179, "02.05.26");
            Put(194, g[8]); Put(196, type);
            return new string(line);
        }

        /// <summary>
        /// Same field order as FixedWidth after an 80-character "SLR" header field. The two empty
        /// fields are followed by the whole return flight in one field as "code;date;;airport", and
        /// the line ends with the position in the room and the type.
        /// </summary>
        static string Separated(string[] g, string type) => string.Join("¿", new[] { "SLR".PadRight(80), g[0], g[1], g[2], g[3], g[4], g[5], "AI",
            g[6], g[7], "7", "XQ123", g[6], "10:00", "13:00", "LGW", "AYT", "LGW", "", "", $"XQ124;{g[7]};;AYT", "02.05.26", g[8], type });

        /// <summary>
        /// Voucher 1000003 gets cancelType and every other guest gets newType. This lets one table
        /// serve several type codes.
        /// </summary>
        static string File(AgencyApiHost api, Func<string[], string, string> line, string newType, string cancelType, string[][] guests = null)
        {
            var path = Path.Combine(api.Folder, "slr.txt");
            var lines = (guests ?? Guests).Select(g => line(g, g[0] == "1000003" ? cancelType : newType)).ToList();
            // Index 4 puts the indented remark line after the four 1000001 guests and before
            // 1000002. AssertTheFileIsRead expects it on the second room of 1000001.
            lines.Insert(4, "    Late arrival");
            // Written as System.IO.File because this method's own name, File, hides the class.
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Sets the canned API answers first, including operator 7, whose answers
        /// AnswerReservationSave does not set. It then returns lookups valid for all of 2026, which
        /// covers the July and August stays. Region "AYT" (20) is the one the tests expect as the
        /// airport id.
        /// </summary>
        ReservationServiceDefination Definitions()
        {
            DateTime from = new DateTime(2026, 1, 1), to = new DateTime(2026, 12, 31);
            api.AnswerReservationSave();
            api.Respond("Service1/GetOperator.json", "{\"RecId\":7,\"OperatorCode\":\"SLR\",\"TransferType\":4,\"Confirme\":1}");
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"SLR\"}]");
            api.Respond("Service1/GetServiceTypeList.json", "[]");
            return new ReservationServiceDefination
            {
                Operators = { new Operator { RecId = 7 } },
                CrossHotels = { new CrossHotelOperator { OperatorHotelCode = "SEAVIEW", HotelRecId = 12, SalesBegin = from, SalesEnd = to, BeginDate = from, EndDate = to } },
                Hotels = new List<Hotel> { new Hotel { RecId = 12, Region = 20 } },
                CrossRooms =
                {
                    new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "DBL", HotelRoomTypeRecId = 120, SalesBegin = from, SalesEnd = to, BeginDate = from, EndDate = to },
                    new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "SGL", HotelRoomTypeRecId = 121, SalesBegin = from, SalesEnd = to, BeginDate = from, EndDate = to },
                },
                CrossBoards = { new CrossBoard { HotelRecId = 12, OperatorBoardCode = "AI", BoardRecId = 3, SalesBegin = from, SalesEnd = to, BeginDate = from, EndDate = to } },
                Regions = { new Region { RecId = 20, RegionCode = "AYT" }, new Region { RecId = 99, RegionCode = "??" } },
            };
        }

        /// <summary>Voucher 1000003 as stored: one live room of Bob Miller, its invoice calculation locked or not.</summary>
        void AnswerStoredCancellation(bool locked = false) => api.Respond("Reservation/GetReservationByVoucher.json",
            "{\"RecId\":500,\"Voucher\":\"1000003\",\"OperatorId\":7,\"ReservationCustomers\":[{\"CustomerId\":61,\"Customer\":{\"RecId\":61,\"FirstName\":\"BOB\",\"LastName\":\"MILLER\"}}],"
            + "\"ReservationDetails\":[{\"RecId\":900,\"ReservationType\":1,\"HotelId\":12,\"BoardId\":3,\"RoomTypeId\":120,\"CheckinDate\":\"2026-08-01T00:00:00\",\"CheckOutDate\":\"2026-08-08T00:00:00\","
            + "\"HtConfirme\":1,\"OpConfirme\":1,\"InvoiceCalcControls\":[{\"Lock\":" + (locked ? "true" : "false") + "}],\"ReservationDetailCustomers\":[{\"CustomerId\":61}]}]}");

        /// <summary>
        /// Checks the parse that both layouts must produce. BeginDate is the earliest check-in
        /// (July 1 from the SGL guest) and EndDate is the latest check-out (July 10). The DBL room
        /// counts two adults plus TOM, aged "05" and titled KIND, as one child.
        /// </summary>
        static void AssertTheFileIsRead(List<ReservationDto> reservations)
        {
            Assert.Equal(new[] { "1000001", "1000002", "1000003" }, reservations.Select(r => r.Voucher));
            var booking = reservations[0];
            Assert.Equal(new DateTime(2026, 7, 1), booking.BeginDate);
            Assert.Equal(new DateTime(2026, 7, 10), booking.EndDate);
            // Each item reads hotel/room/board, then adults+children. For example, "12/121/3 1+0"
            // is the SGL room with one adult.
            Assert.Equal(new[] { "12/120/3 2+1", "12/121/3 1+0" }, booking.Rooms.Select(r => $"{r.HotelId}/{r.RoomId}/{r.BoardId} {r.Adult}+{r.Child}"));
            Assert.Equal(new[] { "Mr JOHN SMITH 40", "Mrs JANE SMITH 38", "Chd TOM SMITH 5", "Mrs ANN BROWN 70" }, booking.Customers.Select(c => $"{c.Title} {c.FirstName} {c.LastName} {c.Age}"));
            Assert.Equal("XQ123 20 / XQ124 20", $"{booking.Customers[0].ArrivalFlight} {booking.Customers[0].ArrivalAirPortId} / {booking.Customers[0].DepartureFlight} {booking.Customers[0].DepartureAirPortId}");
            // The expected remark keeps a trailing space.
            Assert.Equal("Late arrival ", booking.Rooms[1].ReservationRemark);
            // A hotel code with no mapping leaves HotelId at 0 instead of failing the read.
            Assert.Equal(0, reservations[1].Rooms.Single().HotelId);
            Assert.Equal(3, reservations[2].Rooms.Single().ReservationType);
        }

        /// <summary>
        /// The first booking is saved with both rooms, the unmapped one is refused, and the
        /// cancellation is saved on its own; gives the cancelled stored detail.
        /// </summary>
        JToken AssertSavedRefusedAndCancelled(NotificationForWeb saved, NotificationForWeb unmapped, NotificationForWeb cancelled)
        {
            Assert.True(saved.IsSuccess);
            Assert.Empty(saved.Errors);
            Assert.False(unmapped.IsSuccess);
            Assert.Equal("Otel BulunamadıPansiyon bulunamadıOda bulunamadı", Assert.Single(unmapped.Errors).Description);
            Assert.True(cancelled.IsSuccess);
            var bodies = api.Saved();
            // Only two bodies are expected, the booking and the cancellation, because the unmapped
            // voucher is refused before any request is sent.
            Assert.Equal(2, bodies.Length);
            Assert.Equal(new[] { 120, 121 }, bodies[0]["ReservationDetails"].Select(d => (int)d["RoomTypeId"]));
            return Assert.Single(bodies[1]["ReservationDetails"]);
        }

        [Fact]
        public void TheFixedWidthFileBecomesReservationsAndTheCancellationCancelsTheStoredRoom()
        {
            // In the fixed-width layout, "BN" marks new rooms and "ST" marks the cancellation.
            var service = api.Service("Slr", File(api, FixedWidth, "BN", "ST"), Definitions());

            var reservations = service.GetReservations();
            AssertTheFileIsRead(reservations);

            var saved = service.SaveReservation(reservations[0]);
            var unmapped = service.SaveReservation(reservations[1]);
            // This comes after the first two saves, so they still see "null" (no stored voucher).
            // The cancellation then finds stored detail 900.
            AnswerStoredCancellation();
            var cancelled = service.SaveReservation(reservations[2]);

            Assert.Equal("Renlator Rezervasyon İptal Edildi", reservations[2].Rooms[0].Description);
            var stored = AssertSavedRefusedAndCancelled(saved, unmapped, cancelled);
            // The stored detail 900 is expected back with type 3, both confirmations at 3 and
            // State 2.
            Assert.Equal("900 type 3 confirm 3/3 state 2", $"{stored["RecId"]} type {stored["ReservationType"]} confirm {stored["HtConfirme"]}/{stored["OpConfirme"]} state {stored["State"]}");
        }

        [Fact]
        public void TheSeparatedFileBecomesReservationsAndTheCancellationCancelsTheStoredVoucher()
        {
            // The separated layout is given "CX" as its cancellation code.
            var service = api.Service("SlrNew", File(api, Separated, "BN", "CX"), Definitions());

            var reservations = service.GetReservations();
            AssertTheFileIsRead(reservations);
            Assert.Equal(new[] { "Yeni", "Yeni", "İptal" }, reservations.Select(r => r.Rooms[0].SlrTuru));

            var saved = service.SaveReservation(reservations[0]);
            var unmapped = service.SaveReservation(reservations[1]);
            AnswerStoredCancellation();
            var cancelled = service.SaveReservation(reservations[2]);

            var stored = AssertSavedRefusedAndCancelled(saved, unmapped, cancelled);
            // The previous confirmations 1/1 are the HtConfirme and OpConfirme values of the
            // stored voucher.
            Assert.Equal("900 type 3 confirm 3/3 was 1/1 state 2", $"{stored["RecId"]} type {stored["ReservationType"]} confirm {stored["HtConfirme"]}/{stored["OpConfirme"]} was {stored["PrevHtKonfirme"]}/{stored["PrevOpKonfirme"]} state {stored["State"]}");
            // The body's top-level State is also expected to equal State.Modified.
            Assert.Equal((int)State.Modified, (int)api.Saved()[1]["State"]);
        }

        [Fact]
        public void TheSeparatedFileCannotChangeAStoredVoucherWhoseInvoiceIsLocked()
        {
            // Type "CN" goes to voucher 1000003. The stored voucher answered for it has its
            // invoice calculation locked.
            var service = api.Service("SlrNew", File(api, Separated, "BN", "CN"), Definitions());
            var change = service.GetReservations()[2];
            AnswerStoredCancellation(locked: true);

            var refused = service.SaveReservation(change);

            Assert.False(refused.IsSuccess);
            // Exactly one error, "Kilit", is expected, and no body may be sent.
            Assert.Equal("Kilit", Assert.Single(refused.Errors).Description);
            Assert.Empty(api.Saved());
        }

        [Theory]
        [InlineData("Slr")]
        [InlineData("SlrNew")]
        public void ABlankHotelCodeOrABadDateDoesNotStopTheImportAndAFailedSaveIsNoSuccess(string app)
        {
            // Each row is cloned so the edits below leave the shared static Guests table unchanged
            // for other tests.
            var guests = Guests.Select(g => (string[])g.Clone()).ToArray();
            guests[4][4] = "";
            // February 31 is not a valid date, and a blank hotel code is set on the line above.
            guests[4][6] = "31.02.26";
            Func<string[], string, string> line = app == "Slr" ? FixedWidth : Separated;
            var service = api.Service(app, File(api, line, "BN", "CX", guests), Definitions());

            var reservations = service.GetReservations();

            var odd = reservations[1].Rooms.Single();
            // The test expects the bad row to still produce a room with an empty hotel name and a
            // 1900-01-01 check-in.
            Assert.Equal(" 1900-01-01", $"{odd.HotelName} {odd.CheckinDate:yyyy-MM-dd}");
            // Overwrites the save answer with an error, so the expected failure text comes from
            // its Message.
            api.Respond("Reservation/UpdateReservation.json", "{\"ErrorType\":1,\"Message\":\"deadlock\"}");
            var failed = service.SaveReservation(reservations[0]);
            Assert.False(failed.IsSuccess);
            Assert.Equal("deadlock", failed.Errors.First().Description);
        }

        /// <summary>An unmapped room, a cancellation with nothing stored to cancel and a new room in one voucher.</summary>
        [Fact]
        public void ARoomThatFailsKeepsAVoucherWithACancellationUnsaved()
        {
            var service = api.Service("Slr", File(api, FixedWidth, "BN", "ST"), Definitions());
            var reservations = service.GetReservations();
            var voucher = reservations[0];
            // The voucher holds an unmapped room, a cancellation of 1000003 with nothing stored
            // (the voucher answer is still "null") and a mapped new room. None of them may be
            // sent.
            voucher.Rooms = new List<ReservationDetailDto> { reservations[1].Rooms[0], reservations[2].Rooms[0], voucher.Rooms[0] };

            var result = service.SaveReservation(voucher);

            Assert.False(result.IsSuccess);
            Assert.Empty(api.Saved());
        }

        /// <summary>
        /// A guest without an arrival flight code gets the operator's flight and no blank flight is
        /// created; a stop sale in any of the price lists marks the room.
        /// </summary>
        [Fact]
        public void AGuestWithoutAFlightTakesTheOperatorsAndAStopSaleInAnyPriceListMarksTheRoom()
        {
            var service = api.Service("Slr", File(api, FixedWidth, "BN", "ST"), Definitions());
            var booking = service.GetReservations()[0];
            // The flight is cleared both on the voucher's guests and on each room's guests.
            foreach (var guest in booking.Customers.Concat(booking.Rooms.SelectMany(r => r.Customers)))
                guest.ArrivalFlight = "";
            // The operator answer now carries ArrivalFlight 300, and every saved guest is expected
            // to get it as SrcFlightId.
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"SLR\",\"ArrivalFlight\":300}]");
            // Two price lists are returned and only the first has a StopSaleRemark. Every saved
            // detail is still expected to be marked StopSale.
            api.Respond("Reservation/SearchHotels.json", "[{\"StopSaleRemark\":\"closed\",\"Detail\":[{\"Amount\":100,\"Extra\":0}],\"PriceCustomer\":[]},{\"Detail\":[{\"Amount\":100,\"Extra\":0}],\"PriceCustomer\":[]}]");

            Assert.True(service.SaveReservation(booking).IsSuccess);

            var details = api.Saved().Single()["ReservationDetails"];
            Assert.All(details, d => Assert.True((bool)d["StopSale"]));
            Assert.All(details.SelectMany(d => d["ReservationDetailCustomers"]), c => Assert.Equal(300, (int)c["SrcFlightId"]));
            // No UpdateFlight request may carry an empty FlightCode.
            Assert.DoesNotContain(api.Server.Requests.Where(r => r.PathAndQuery.Contains("UpdateFlight")), r => (string)JObject.Parse(r.Body)["FlightCode"] == "");
        }
    }
}
