/*
 * Checks RestClient methods one group at a time against the local agency host, each through the
 * request it records and the answer it registers. Each test asserts the HTTP method, the query
 * built from the arguments, and the JSON body where one is sent, then the parsed answer. Further
 * tests cover error answers, culture-independent number formatting, callback variants, action
 * logging around a web reservation, keeping and resending a failed update, and token-bearing
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// Each group of calls through a public RestClient method against the stand-in of the agency web API.
    /// </summary>
    public class WebApiClientTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost();
        readonly DateTime day = new DateTime(2026, 7, 1);

        public void Dispose() => api.Dispose();

        /// <summary>
        /// Parses a recorded body as a JToken, so the same helper serves both array and object
        /// bodies.
        /// </summary>
        static JToken Body(AgencyApi.ReceivedRequest request) => JToken.Parse(request.Body);

        [Fact]
        public void ToursSendTheShopWindowAndReadTheShops()
        {
            api.Respond("Tour/GetTicketShopByFilters.json", "[{},{}]");
            // The dates go into the query as yyyy-MM-dd, while the id list, including its null,
            // becomes the JSON body.
            var shops = api.Client().GetTicketShopByFilters(day, day.AddDays(1), new List<int?> { 4, null });

            var sent = api.Single("Tour/GetTicketShopByFilters");
            Assert.Equal("POST", sent.Method);
            Assert.StartsWith("/Tour/GetTicketShopByFilters?ShopTimeBegin=2026-07-01&ShopTimeEnd=2026-07-02", sent.PathAndQuery);
            Assert.Equal(new int?[] { 4, null }, Body(sent).ToObject<int?[]>());
            Assert.Equal(2, shops.Count);
        }

        [Fact]
        public void ATourLimitGetGoesOutWithItsQueryAndWithoutItsBody()
        {
            api.Respond("Tour/TourLimitControl.json", "[{\"Message\":\"701 full\"},{\"Message\":\"702 ok\"}]");
            // The ids 701 and 702 appear in neither the query nor the body of this GET; only the
            // tour id and date are sent.
            var answers = api.Client().TourLimitControl(61, new DateTime(2026, 8, 15), new List<int> { 701, 702 });

            var sent = api.Single("Tour/TourLimitControl");
            Assert.Equal("GET /Tour/TourLimitControl?TourId=61&tourdate=2026-08-15", sent.Method + " " + sent.PathAndQuery);
            Assert.True(string.IsNullOrEmpty(sent.Body));
            Assert.Equal(new[] { "701 full", "702 ok" }, answers.Select(a => a.Message));
        }

        [Fact]
        public void ContractsSendThePacketFilterAndReadTheCombinations()
        {
            api.Respond("Contract/GetPacketCombination.json", "[{\"RecId\":3,\"PacketId\":8,\"Name\":\"EB\"}]");
            // Arguments map in order to hotelId 12, contractId 40, buySale 1, recId 0, the body
            // list, packetBindingStyle 2, the three flags and seasonId 9; the flags are written as
            // True and False, as bool.ToString gives them.
            var combinations = api.Client().GetPacketCombination(12, 40, 1, 0, new List<int> { 5, 6 }, 2, true, false, true, 9);

            var sent = api.Single("Contract/GetPacketCombination");
            Assert.Equal("/Contract/GetPacketCombination?hotelId=12&contractId=40&buySale=1&recId=0&packetBindingStyle=2&activePackets=True&overlap=False&board=True&seasonId=9", sent.PathAndQuery);
            Assert.Equal(new[] { 5, 6 }, Body(sent).ToObject<int[]>());
            Assert.Equal("EB", combinations.Single().Name);
            Assert.Equal(8, combinations[0].PacketId);
        }

        [Fact]
        public void MasterDataReadsHotelsWithTheirRegion()
        {
            api.Respond("Service1/GetHotellistForTS.json", "[{\"RecId\":1,\"HotelName\":\"Sea\",\"Region1\":{\"RegionName\":\"Side\"}},{\"RecId\":2}]");
            var hotels = api.Client().GetHotellistForTS(7);

            // Single proves that no other request went out; the second hotel answers without
            // Region1.
            Assert.Equal("GET /Service1/GetHotellistForTS?oGuideId=7", api.Server.Requests.Select(r => r.Method + " " + r.PathAndQuery).Single());
            Assert.Equal(new[] { 1, 2 }, hotels.Select(h => h.RecId));
            Assert.Equal("Side", hotels[0].Region1.RegionName);
        }

        [Fact]
        public void AccountingReadsTheInvoiceRowsOfAHotel()
        {
            api.Respond("Service1/GetInvoiceDetail.json", "[{\"RecId\":11,\"ReservationId\":70,\"OperatorId\":3}]");
            // The fourth date, day plus 7, becomes checkOutDateEnd 2026-07-08, and the last four
            // ints 2 to 5 fill boardId, hotelRoomTypeId, hotelRecID and operatorId.
            var rows = api.Client().GetInvoiceDetail(day, day, day, day.AddDays(7), day, day, 2, 3, 4, 5);

            var sent = api.Single("Service1/GetInvoiceDetail");
            Assert.Contains("checkOutDateEnd=2026-07-08", sent.PathAndQuery);
            Assert.Contains("boardId=2&hotelRoomTypeId=3&hotelRecID=4&operatorId=5", sent.PathAndQuery);
            Assert.Equal(70, rows.Single().ReservationId);
        }

        [Fact]
        public void TransfersMoveCustomersToAnotherFlight()
        {
            api.Respond("Service1/ChangeReservationflight.json", "[21,22]");
            // The infos are sent as a JSON array body, and the answer is read back as the list of
            // moved ids.
            var moved = api.Client().ChangeReservationflight(new List<TransferOperationInfo> { new TransferOperationInfo { RecId = 21 }, new TransferOperationInfo { RecId = 22 } }, 1, 300, day);

            var sent = api.Single("Service1/ChangeReservationflight");
            Assert.Equal("POST /Service1/ChangeReservationflight?roundTrip=1&flightId=300&FlightDate=2026-07-01", sent.Method + " " + sent.PathAndQuery);
            Assert.Equal(new[] { 21, 22 }, Body(sent).Select(c => (int)c["RecId"]));
            Assert.Equal(new[] { 21, 22 }, moved);
        }

        [Fact]
        public void IntegrationsReadTheOperatorsRoomCodes()
        {
            api.Respond("Integratiion/GetOperatorCrossRooms.json", "[\"DBL\",\"SGL\"]");
            // The room id list goes into the body, while 8 and 90 become operatorId and hotelId in
            // the query.
            var codes = api.Client().GetOperatorCrossRoomsForIntegration(new List<int> { 1, 2 }, 8, 90);

            var sent = api.Single("Integratiion/GetOperatorCrossRooms");
            Assert.Equal("/Integratiion/GetOperatorCrossRooms?operatorId=8&hotelId=90", sent.PathAndQuery);
            Assert.Equal(new[] { 1, 2 }, Body(sent).ToObject<int[]>());
            Assert.Equal(new[] { "DBL", "SGL" }, codes);
        }

        [Fact]
        public void LoginSendsTheCredentialsEncoded()
        {
            api.Respond("Service1/login.json", "{\"ErrorType\":0,\"Message\":\"ok\",\"RecId\":5}");
            // The password "p&ss w" must reach the server as p%26ss%20w; an unescaped & would
            // split it into another parameter.
            var answer = api.Client().login("ayse", "p&ss w", "PC1", "RenlatorAgencyEntities");

            Assert.Equal("/Service1/login?userName=ayse&password=p%26ss%20w&PcName=PC1&dbName=RenlatorAgencyEntities", api.Single("Service1/login").PathAndQuery);
            Assert.Equal(5, answer.RecId);
        }

        [Fact]
        public void WebReadsTheTourDaysInformation()
        {
            api.Respond("Service1/GetWebInfoList.json", "[{\"HguideName\":\"Ali\"}]");
            var infos = api.Client().GetWebInfoList(day, new List<int> { 3 });

            var sent = api.Single("Service1/GetWebInfoList");
            Assert.StartsWith("/Service1/GetWebInfoList?TourDate=2026-07-01", sent.PathAndQuery);
            Assert.Equal(new[] { 3 }, Body(sent).ToObject<int[]>());
            Assert.Equal("Ali", infos.Single().HguideName);
        }

        [Fact]
        public void ReservationsAreReadByVoucher()
        {
            api.Respond("Reservation/GetReservationForHtml.json", "[{\"RecId\":9,\"Voucher\":\"V1\",\"ReservationDetails\":[{\"Adult\":2},{\"Adult\":1}]}]");
            // This read goes out as a PUT, with the voucher list as its body and operatorId in the
            // query.
            var reservations = api.Client().GetReservationForHtml(new List<string> { "V1" }, 4);

            var sent = api.Single("Reservation/GetReservationForHtml");
            Assert.Equal("PUT /Reservation/GetReservationForHtml?operatorId=4", sent.Method + " " + sent.PathAndQuery);
            Assert.Equal(new[] { "V1" }, Body(sent).ToObject<string[]>());
            Assert.Equal(2, reservations.Single().ReservationDetails.Count);
        }

        [Fact]
        public void ReportsSendEveryFilter()
        {
            api.Respond("Report/GetTourDateReport.json", "[{\"RecId\":1,\"TourId\":6}]");
            // Empty string arguments still appear as empty parameters such as code2=, and the
            // comma in "1,2" is encoded as %2C.
            var report = api.Client().GetTourDateReport(6, day, day, 0, 0, 0, false, false, "A", "", "", 0, 0, 0, 0, 0, 0, 0, 0, "1,2", false, 0, 0);

            var sent = api.Single("Report/GetTourDateReport");
            Assert.StartsWith("/Report/GetTourDateReport?tourId=6&TourDateBegin=2026-07-01", sent.PathAndQuery);
            Assert.Contains("code1=A&code2=&", sent.PathAndQuery);
            Assert.Contains("types=1%2C2", sent.PathAndQuery);
            Assert.Equal(6, report.Single().TourId);
        }

        [Fact]
        public void ANon200AnswerThrowsWithItsBody()
        {
            // A 500 answer makes the call throw a plain Exception whose message holds both the
            // body text and the route; the .txt route of GetContractCalcAge behaves the same way.
            api.Respond("Service1/GetHotellistForTS.json", "hotel table locked", 500);
            var error = Assert.Throws<Exception>(() => api.Client().GetHotellistForTS(7));
            Assert.Contains("hotel table locked", error.Message);
            Assert.Contains("Service1/GetHotellistForTS", error.Message);
            api.Respond("Report/GetContractCalcAge.txt", "contract table locked", 500);
            Assert.Contains("contract table locked", Assert.Throws<Exception>(() => api.Client().GetContractCalcAge(5)).Message);
        }

        [Fact]
        public void AmountsGoOutWithADotWhateverTheCulture()
        {
            api.Respond("Service1/UpdateCollectGroup.json", "{\"ErrorType\":0}");
            api.Respond("Service2/InsertWebReservation.json", "{\"ErrorType\":0}");
            api.Respond("Reservation/SaveActionLog.json", "{\"ErrorType\":0}");
            // Under de-DE the decimal separator is a comma, so the checks below show that amounts
            // are formatted culture-independently; the finally block restores the thread's culture
            // for later tests.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                api.Client().UpdateCollectGroup(new List<Collect>(), day, "V1", "", 1, false, 12.5m);
                api.Client().InsertWebReservation(new List<WebReservation>(), "web", "pw", "V1", 2.5, 0, 0, 0, false);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // 12.5m appears as returnTotal=12.5, and the double 2.5 as MUPercent=2.5.
            Assert.EndsWith("returnTotal=12.5", api.Single("Service1/UpdateCollectGroup").PathAndQuery);
            Assert.Contains("MUPercent=2.5&", api.Single("Service2/InsertWebReservation").PathAndQuery);
        }

        [Fact]
        public void IntegrationReadsSendTheirDateAndIds()
        {
            api.Respond("Integratiion/GetShopVehicleForIntegration.json", "{}");
            api.Respond("Integratiion/GetAccountingCustomers.json", "{}");
            var client = api.Client();
            client.GetShopVehicleForIntegration(day);
            client.GetAccountingCustomers(5, 6);

            Assert.Equal("/Integratiion/GetShopVehicleForIntegration?date=2026-07-01", api.Single("Integratiion/GetShopVehicleForIntegration").PathAndQuery);
            Assert.Equal("/Integratiion/GetAccountingCustomers?TourVehicleId=5&ShopId=6", api.Single("Integratiion/GetAccountingCustomers").PathAndQuery);
        }

        [Fact]
        public void CallbackVariantsDeliverTheAnswer()
        {
            api.Respond("Service1/login.json", "{\"ErrorType\":0,\"Message\":\"welcome\"}");
            var client = api.Client();
            returnMessage answer = null;
            // The callback sets the event, and the test waits up to 20 seconds before reading the
            // answer.
            var done = new ManualResetEventSlim();
            client.loginAsync("ayse", "pw", "PC1", "db", m => { answer = m; done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            Assert.Equal("welcome", answer.Message);
            // After the call, the client holds the user name it logged in with.
            Assert.Equal("ayse", client.UserName);
            Assert.Contains("password=pw", api.Single("Service1/login").PathAndQuery);
        }

        [Fact]
        public void AWebReservationIsActionLoggedAroundTheCall()
        {
            api.Respond("Reservation/SaveActionLog.json", "{\"ErrorType\":0,\"RecId\":44}");
            api.Respond("Service2/InsertWebReservation.json", "{\"ErrorType\":0,\"Message\":\"V77\"}");
            // MUPercent is null here and appears as an empty parameter in the query checked below.
            var answer = api.Client().InsertWebReservation(new List<WebReservation> { new WebReservation { HotelId = 12 } }, "web", "pw", "V77", null, 5, 0, 0, false);

            Assert.Equal("V77", answer.Message);
            var sent = api.Server.Requests;
            // The call is wrapped by two action logs, one before the reservation request and one
            // after it.
            Assert.Equal(new[] { "Reservation/SaveActionLog", "Service2/InsertWebReservation", "Reservation/SaveActionLog" }, sent.Select(r => r.PathAndQuery.Substring(1).Split('?')[0]));
            Assert.Equal("?UserName=web&Password=pw&voucherNo=V77&MUPercent=&MUAmmount=5&transferPercent=0&transferAmount=0&UseOwnFlight=False", sent[1].PathAndQuery.Substring(sent[1].PathAndQuery.IndexOf('?')));
            var first = Body(sent[0]);
            // The first log's Content is the reservation list serialised as a JSON string, so it
            // is parsed a second time.
            Assert.Equal(12, (int)JToken.Parse((string)first["Content"])[0]["HotelId"]);
            Assert.Equal((int)State.RequestSended, (int)first["State"]);
            var last = Body(sent[2]);
            // The closing log reuses RecId 44, the value returned by the first log, and changes
            // State to ResponseReceived.
            Assert.Equal(44, (int)last["RecId"]);
            Assert.Equal((int)State.ResponseReceived, (int)last["State"]);
        }

        [Fact]
        public void AFailedReservationUpdateIsKeptAndSentAgain()
        {
            var client = api.Client();
            // Pointing TempPath into the host's folder lets the test find the kept file and have
            // it removed with the host.
            client.TempPath = Path.Combine(api.Folder, "temp");
            api.Respond("Reservation/UpdateReservation.json", "server busy", 503);
            var reservation = new Reservation { RecId = 9, Voucher = "V9", ReservationDetails = new List<ReservationDetail> { new ReservationDetail { Adult = 2 } } };
            Assert.Throws<Exception>(() => client.UpdateReservation(reservation));

            // The 503 answer leaves exactly one xml file behind, and that file is the one replayed
            // below.
            var kept = Directory.GetFiles(api.Folder, "*.xml", SearchOption.AllDirectories).Single();
            api.Respond("Reservation/UpdateReservation.json", "{\"ErrorType\":0,\"RecId\":9}");
            var answer = client.ReTryToSaveActionForXml(kept);

            Assert.Equal(9, answer.RecId);
            var sent = api.Server.Requests;
            // Only the failed update and its replay were sent, so the retry makes no other calls.
            Assert.Equal(2, sent.Length);
            Assert.Equal("V9", (string)Body(sent[1])["Voucher"]);
            Assert.Equal(2, (int)Body(sent[1])["ReservationDetails"][0]["Adult"]);
        }

        [Fact]
        public void TheProductLicenceIsRefused()
        {
            api.Respond("Service1/IsProductLegal.json", "true");
            // The server answers true, yet IsProductLegal is expected to return false; productcode
            // 031 is sent along with the customer code.
            Assert.False(api.Client().IsProductLegal("C1"));
            Assert.Equal("/Service1/IsProductLegal?productcode=031&customercode=C1", api.Single("Service1/IsProductLegal").PathAndQuery);
        }

        [Fact]
        public void HotelInformationCallsCarryTheToken()
        {
            api.Respond("token.json", "{\"access_token\":\"tok1\"}");
            api.Respond("api/v2/market.json", "[{},{},{}]");
            var client = api.Client();
            // The token request body carries ApiKey=key, and the access_token from the answer is
            // returned as a plain string.
            var token = client.GetAuthorizationToken(api.Server.BaseUrl, "key", "secret");
            var markets = client.GetMarketsFromHotelInformation(token);

            Assert.Equal("tok1", token);
            Assert.Contains("ApiKey=key", api.Single("token").Body);
            // The market call sends the token as a Bearer Authorization header.
            Assert.Equal("Bearer tok1", api.Single("api/v2/market").Headers["Authorization"]);
            Assert.Equal(3, markets.Count);
        }
    }
}
