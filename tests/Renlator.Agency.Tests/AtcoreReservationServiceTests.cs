/*
 * Checks how an XML reservation export becomes reservations through the service api.Service
 * returns for the "Atcore" name, with operator, hotel, room, board and region codes translated by
 * the definition's cross lists, and how those reservations are then saved. Small string builders
 * compose the export, which each test writes into the host's folder so it is removed on dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renlator.Agency.Data;
using Xunit;

namespace Renlator.Agency.Tests
{
    public class AtcoreReservationServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// server, port and folder, and Dispose removes them.
        /// </summary>
        readonly AgencyApiHost api = new AgencyApiHost();

        public void Dispose() => api.Dispose();

        /// <summary>
        /// The type (ADU or CHD) and the gender together decide the customer's title, as the first
        /// test's title list shows.
        /// </summary>
        static string Passenger(int id, string type, string gender, string name, int age) =>
            $"<Passenger><Pax_Id>{id}</Pax_Id><Pax_Tp>{type}</Pax_Tp><Forename>{name}</Forename><Surname>Smith</Surname><Gender>{gender}</Gender><Age>{age}</Age></Passenger>";

        /// <summary>
        /// The flights markup is inserted as given, so an empty string leaves the room without
        /// flight details.
        /// </summary>
        static string Room(string code, string from, string to, string flights, params string[] passengers) =>
            $"<Sub_Service><Rm_Cd>{code}</Rm_Cd><Rm_Name>{code}</Rm_Name><St_Dt>{from}</St_Dt><End_Dt>{to}</End_Dt><Ser_Len>7</Ser_Len><Bb_Cd>AI</Bb_Cd><Bb_Name>AI</Bb_Name>{flights}"
            + $"<Sub_Service_Paxs>{string.Concat(passengers)}</Sub_Service_Paxs></Sub_Service>";

        static string Booking(string id, string status, string services) =>
            $"<Reservation><Res_Id>{id}</Res_Id><Bkg_Sts>{status}</Bkg_Sts><Booking_Date>2026-05-02</Booking_Date><Lead_Pax_Name>Smith</Lead_Pax_Name><Services>{services}</Services></Reservation>";

        /// <summary>
        /// The element name lets a booking carry rooms in a Service or a Prev_Service element; the
        /// hotel, region and operator codes are the keys the cross lists translate.
        /// </summary>
        static string Service(string element, params string[] rooms) =>
            $"<{element}><Accom_Cd>1</Accom_Cd><Accom_Name>SEAVIEW</Accom_Name><Cty3_Name>AYT</Cty3_Name><Prom_Cd>ATC</Prom_Cd><Sub_Services>{string.Concat(rooms)}</Sub_Services></{element}>";

        [Fact]
        public void TheXmlExportBecomesReservationsAndOnlyTheLiveOneIsSaved()
        {
            // The flight number is the last word of each leg: XQ123 out and XQ124 back.
            var flights = "<Ser_Flight_Details><Ser_Flight_Detail><Flt_Out>LGW/AYT 10:00 XQ123</Flt_Out><Flt_In>AYT/LGW 18:00 XQ124</Flt_In></Ser_Flight_Detail></Ser_Flight_Details>";
            var file = Path.Combine(api.Folder, "atcore.xml");
            File.WriteAllText(file, "<Root>"
                + Booking("AT100", "CON", Service("Service",
                    Room("DBL", "2026-07-03", "2026-07-10", flights, Passenger(1, "ADU", "M", "John", 40), Passenger(2, "ADU", "F", "Jane", 38), Passenger(3, "CHD", "M", "Tom", 5)),
                    Room("SGL", "2026-07-01", "2026-07-08", "", Passenger(4, "ADU", "F", "Ann", 70))))
                + Booking("AT200", "CNX", Service("Service") + Service("Prev_Service", Room("DBL", "2026-08-01", "2026-08-08", "", Passenger(5, "ADU", "M", "Bob", 30))))
                + "</Root>");
            api.AnswerReservationSave();
            // Operator 7's airport 30 is what a room without flights gets as its arrival airport.
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"ATC\",\"TransferType\":4,\"Confirme\":1,\"OperatorAirPorts\":[{\"AirPortId\":30}]}]");
            // CrossRooms use OperatorGroupId 12, the hotel's RecId, so DBL and SGL map to 120 and
            // 121 within that hotel.
            var service = api.Service("Atcore", file, new ReservationServiceDefination
            {
                CrossOperators = { new CrossOperator { OperatorText = "ATC", OperatorId = 7 } },
                CrossRegions = new List<CrossRegion> { new CrossRegion { OperatorRegionCode = "AYT", RegionRecId = 20 } },
                CrossHotels = { new CrossHotelOperator { OperatorHotelCode = "SEAVIEW", HotelRecId = 12 } },
                Hotels = new List<Hotel> { new Hotel { RecId = 12, Region = 20, Confirme = 2 } },
                CrossRooms = { new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "DBL", HotelRoomTypeRecId = 120 }, new CrossRoomType { OperatorGroupId = 12, OperatorRoomCode = "SGL", HotelRoomTypeRecId = 121 } },
                CrossBoards = { new CrossBoard { HotelRecId = 12, OperatorBoardCode = "AI", BoardRecId = 3 } },
                Regions = { new Region { RecId = 99, RegionCode = "??" } },
            });

            var reservations = service.GetReservations();

            // The cancelled booking is still read; it is only turned away when saved.
            Assert.Equal(new[] { "AT100", "AT200" }, reservations.Select(r => r.Voucher));
            var live = reservations[0];
            Assert.Equal(7, live.OperatorId);
            // The booking spans all its rooms: it begins at the single room's earlier start and
            // ends at the double room's later end.
            Assert.Equal(new DateTime(2026, 7, 1), live.BeginDate);
            Assert.Equal(new DateTime(2026, 7, 10), live.EndDate);
            Assert.Equal(new[] { "12/120/3 2+1", "12/121/3 1+0" }, live.Rooms.Select(r => $"{r.HotelId}/{r.RoomId}/{r.BoardId} {r.Adult}+{r.Child}"));
            // Customers come in room order: adult male, adult female, child, then the single
            // room's adult female.
            Assert.Equal(new[] { "Mr", "Mrs", "Chd", "Mrs" }, live.Customers.Select(c => c.Title));
            var john = live.Rooms[0].Customers[0];
            Assert.Equal("XQ123 20 / XQ124 20", $"{john.ArrivalFlight} {john.ArrivalAirPortId} / {john.DepartureFlight} {john.DepartureAirPortId}");
            Assert.Equal(30, live.Rooms[1].Customers[0].ArrivalAirPortId);
            // The CNX booking's only room comes from its Prev_Service, because its Service element
            // holds no rooms.
            Assert.Equal(3, reservations[1].Rooms.Single().ReservationType);

            var saved = service.SaveReservation(live);
            // The CNX booking is refused with an error in the result rather than an exception, and
            // nothing is sent, so the API sees a single body.
            var refused = service.SaveReservation(reservations[1]);

            Assert.Empty(saved.Errors);
            Assert.True(live.IsIntegreted);
            Assert.Equal("iptal rezervasyon", Assert.Single(refused.Errors).Description);
            var body = Assert.Single(api.Saved());
            Assert.Equal("AT100", (string)body["Voucher"]);
            // Room types go over as the mapped ids 120 and 121, not the operator codes.
            Assert.Equal(new[] { 120, 121 }, body["ReservationDetails"].Select(d => (int)d["RoomTypeId"]));
            Assert.Equal(new[] { 101, 101 }, body["ReservationDetails"].Select(d => (int)d["SaleContractId"]));
            Assert.Equal(200, (double)body["ReservationDetails"][0]["Amount"]);
        }

        [Fact]
        public void AOneWayBookingIsReadWithoutAReturnFlight()
        {
            var flights = "<Ser_Flight_Details><Ser_Flight_Detail><Flt_Out>LGW/AYT 10:00 XQ123</Flt_Out></Ser_Flight_Detail></Ser_Flight_Details>";
            var file = Path.Combine(api.Folder, "atcore.xml");
            File.WriteAllText(file, "<Root>" + Booking("AT300", "CON", Service("Service", Room("DBL", "2026-07-03", "2026-07-10", flights, Passenger(1, "ADU", "M", "John", 40)))) + "</Root>");
            api.AnswerReservationSave();
            api.Respond("Service1/GetOperatorlist.json", "[{\"RecId\":7,\"OperatorCode\":\"ATC\"}]");
            // Empty region and hotel lists: reading must still succeed without those mappings.
            var service = api.Service("Atcore", file, new ReservationServiceDefination
            {
                CrossOperators = { new CrossOperator { OperatorText = "ATC", OperatorId = 7 } },
                CrossRegions = new List<CrossRegion>(),
                Hotels = new List<Hotel>(),
            });

            var john = service.GetReservations().Single().Customers.Single();

            // With no Flt_In element the departure flight comes out as "??" instead of failing.
            Assert.Equal("XQ123 / ??", $"{john.ArrivalFlight} / {john.DepartureFlight}");
        }
    }
}
