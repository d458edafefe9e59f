/*
 * Pushes contracts, packages and stop sales through the factory to a second local server acting as
 * the partner, whose address and login come from the agency API's GetServiceAddress answer. The
 * factory's definition supplies the lookup lists that turn ids into codes, such as hotel 12 into
 * SEA and room types 2 and 3 into DBL and FAM. Each test then reads back the bodies the partner
 * received and the sequence of status updates the factory reported to the agency API, including
 * what happens when the partner rejects a record or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// Contracts, packages and stop sales pushed by the factory's contract services to a partner.
    /// </summary>
    public class ContractPushTests : IDisposable
    {
        /// <summary>
        /// api answers the agency side; partner records what is pushed to it, and both are disposed
        /// together.
        /// </summary>
        readonly AgencyApiHost api = new AgencyApiHost();
        readonly AgencyApiHost partner = new AgencyApiHost();
        const string Ok = "{\"ErrorType\":0}";

        public void Dispose() { api.Dispose(); partner.Dispose(); }

        /// <summary>
        /// The service address row names the app, so the same factory builds either the Renlator or
        /// the Zenvilia push depending on appName, both aimed at partner's BaseUrl.
        /// </summary>
        IntegrationFactory Factory(string appName)
        {
            api.Respond("Integratiion/GetServiceAddress.json", "[{\"AppName\":\"" + appName + "\",\"BaseUrl\":\"" + partner.Server.BaseUrl + "\",\"OperatorId\":7,\"Username\":\"u\",\"Password\":\"p\"}]");
            // Login is answered on the partner, since that is where the stored BaseUrl points.
            partner.Respond("Integratiion/AgencyLogin.json", Ok);
            return new IntegrationFactory
            {
                Client = api.Client(),
                Defination = new ReservationServiceDefination
                {
                    CurrencyList = new List<Currency> { new Currency { RecId = 1, CurencyCode = "EUR" } },
                    Hotels = new List<Hotel> { new Hotel { RecId = 12, HotelCode = "SEA", HotelCategoryId = 5, CountryId = 90, Region1 = new Region { RecId = 3, SubRegionId = 4, MainRegionId = 6 } } },
                    HotelCategories = new List<HotelCategory> { new HotelCategory { RecId = 5, Code = "5*" } },
                    Countries = new List<Country> { new Country { RecId = 90, CountryCode = "TR", CountryGroup = 2 } },
                    CountryGroups = new List<CountryGroup> { new CountryGroup { RecId = 2 } },
                    SubRegions = new List<SubRegion> { new SubRegion { RecId = 4, Code = "SIDE" } },
                    MainRegions = new List<MainRegion> { new MainRegion { RecId = 6, Code = "AYT" } },
                    Seasons = new List<Season> { new Season { RecId = 26, Code = "S26" } },
                    Boards = new List<Board> { new Board { RecId = 1, Code = "AI" } },
                    RoomTypes = new List<RoomType> { new RoomType { RecId = 2, Code = "DBL" }, new RoomType { RecId = 3, Code = "FAM" } },
                }
            };
        }

        static JObject Body(AgencyApi.ReceivedRequest r) => JObject.Parse(r.Body);

        /// <summary>
        /// Pairs the single contract id and the SendStatus of each status update in the order the
        /// API received them, so the asserts check sequence as well as values.
        /// </summary>
        IEnumerable<(int, PacketSendStatus)> Statuses(string route) => api.Server.Requests.Where(r => r.PathAndQuery == "/" + route)
            .Select(r => ((int)Body(r)["Contracts"].Single(), (PacketSendStatus)(int)Body(r)["SendStatus"]));

        [Fact]
        public void RenlatorContractGoesWithItsPackagesAndARejectedPackageIsNotSent()
        {
            var factory = Factory("Renlator");
            api.Respond("contract/UpdateContractIntStatus.json", Ok);
            api.Respond("contract/UpdatePacketIntStatus.json", Ok);
            // Two hotel room types: 31 has a period and prices, 32 has none; price 9 is tied to
            // period 1, price 10 has no period.
            api.Respond("Report/GetContractRoomTypeForImport.json", "[{\"HotelId\":12,\"HotelRoomType\":{\"RecId\":31,\"RoomTypeId\":2},\"ContractPeriods\":[{\"RecId\":1,\"BeginDate\":\"2026-06-01\",\"EndDate\":\"2026-06-30\",\"AccommodationType\":1,\"BasicRoomPrice\":50}],"
                + "\"AccommodationTypes\":[{\"RecId\":5,\"Adult\":2,\"ContractRoomPrices\":[{\"RecId\":9,\"ContractPeriodId\":1,\"RoomPrice\":40},{\"RecId\":10,\"RoomPrice\":1}]}]},{\"HotelId\":12,\"HotelRoomType\":{\"RecId\":32,\"RoomTypeId\":3}}]");
            api.Respond("Contract/GetContractReleaseList.json", "[{\"RecId\":4,\"DayNumber\":7,\"ConReleaseRooms\":[{\"RecId\":1,\"RoomTypeId\":31}]}]");
            api.Respond("Contract/GetContractQuotaList.json", "[]");
            // Listed as 8 then 7; the sent order follows OrderNumber, putting 7 first.
            api.Respond("Contract/GetPacketList.json", "[{\"RecId\":8,\"OrderNumber\":2},{\"RecId\":7,\"OrderNumber\":1}]");
            api.Respond("Contract/GetPacket.json", "{\"HotelId\":12,\"PacketName\":\"EB\",\"BoardId\":1}");
            api.Respond("Contract/GetPacketCombinations.json", "[{\"OtherPacketId\":8}]");
            partner.Respond("Integratiion/AddContract.json", "{\"IsSuccess\":true,\"Errors\":[]}");
            partner.Respond("Integratiion/AddPackage.json", "{\"IsSuccess\":true,\"Errors\":[]}");
            var contract = new Contract { RecId = 40, HotelId = 12, CurrencyId = 1, SeasonId = 26, BoardCosts = { new BoardCost { BoardId = 1, MainBoard = true } }, ContractMinStays = { new ContractMinStay { RecId = 3, MinStay = 4 } } };

            // Pushing the contract also sends its listed packages after it.
            Assert.True(factory.CreateContract(contract).IsSuccess);
            // Swapping the AddPackage answer to a rejection makes the next package fail with the
            // partner's error text.
            partner.Respond("Integratiion/AddPackage.json", "{\"IsSuccess\":false,\"Errors\":[{\"Description\":\"Kontrat yok\"}]}");
            var rejected = factory.CreatePacket(new Packet { RecId = 9, HotelId = 12 });

            Assert.Equal("Kontrat yok", rejected.Errors.Single().Description);
            var sent = Body(partner.Single("Integratiion/AddContract"));
            Assert.Equal("SEA", (string)sent["Hotel"]["Code"]);
            Assert.Equal(new[] { "DBL", "FAM" }, sent["Rooms"].Select(r => (string)r["HotelRoom"]["Room"]["Code"]));
            // Only price 9 is sent as a special price; price 10, which names no period, is left
            // out.
            Assert.Equal(9, (int)sent["Rooms"][0]["Accommodations"][0]["SpecialPrices"].Single()["RecId"]);
            // Packages 7 and 8 follow the contract in OrderNumber order, then the separately
            // pushed package 9.
            Assert.Equal(new[] { 7, 8, 9 }, partner.Server.Requests.Where(r => r.PathAndQuery == "/Integratiion/AddPackage").Select(r => (int)Body(r)["RecId"]));
            // The contract goes Sent, then Received once the partner accepts it.
            Assert.Equal(new[] { (40, PacketSendStatus.Sent), (40, PacketSendStatus.Received) }, Statuses("contract/UpdateContractIntStatus"));
            // Packages sent along with their contract are only marked Received; the rejected
            // package 9 goes Sent, then NotSent.
            Assert.Equal(new[] { (7, PacketSendStatus.Received), (8, PacketSendStatus.Received), (9, PacketSendStatus.Sent), (9, PacketSendStatus.NotSent) }, Statuses("contract/UpdatePacketIntStatus"));
        }

        [Fact]
        public void RenlatorStopSalesGoWithTheirRoomsAndARejectedOneIsNotSent()
        {
            var factory = Factory("Renlator");
            api.Respond("contract/UpdateStopSaleStatus.json", Ok);
            // Hotel room type 32 maps to room type 3, FAM, and 31 to room type 2, DBL.
            api.Respond("Service1/GetHotelRoomTypelist.json", "[{\"RecId\":31,\"RoomTypeId\":2,\"HotelId\":12},{\"RecId\":32,\"RoomTypeId\":3,\"HotelId\":12}]");
            partner.Respond("Integratiion/AddStopSale.json", "{\"IsSuccess\":true,\"Errors\":[]}");
            // Rooms are given 32 first, and the sent list keeps that order, FAM before DBL.
            var stop = new ResStopSale { RecId = 60, HotelId = 12, StopSaleRooms = {
                new StopSaleRoom { RoomTypeId = 32, StopSaleRoomAccAccomodations = { new StopSaleRoomAccAccomodation { RecId = 1, Accomodation = 2 }, new StopSaleRoomAccAccomodation { RecId = 2, Accomodation = 3 } } },
                new StopSaleRoom { RoomTypeId = 31 } } };

            Assert.True(factory.CreateRenlatorStopSale(stop).IsSuccess);
            partner.Respond("Integratiion/AddStopSale.json", "{\"IsSuccess\":false,\"Errors\":[{\"Description\":\"Otel yok\"}]}");
            // A StopSaleInfo goes through CreateStopSale; with the rejecting answer it ends with
            // the partner's error.
            var rejected = factory.CreateStopSale(new StopSaleInfo { RecId = 61, HotelId = 12, IsFreeSale = 1 });

            Assert.Equal("Otel yok", rejected.Errors.Single().Description);
            var sent = partner.Server.Requests.Where(r => r.PathAndQuery == "/Integratiion/AddStopSale").Select(Body).ToList();
            Assert.Equal(new[] { "FAM", "DBL" }, sent[0]["RoomsList"].Select(r => (string)r["HotelRoom"]["Room"]["Code"]));
            // Each accommodation's Accomodation value becomes the sent Adult count.
            Assert.Equal(new[] { 2, 3 }, sent[0]["RoomsList"][0]["Accommodations"].Select(a => (int)a["Adult"]));
            Assert.Equal("SEA", (string)sent[1]["Hotel"]["Code"]);
            // Both stop sales go Sent first; the accepted one then Received, the rejected one
            // NotSent.
            Assert.Equal(new[] { (60, PacketSendStatus.Sent), (60, PacketSendStatus.Received), (61, PacketSendStatus.Sent), (61, PacketSendStatus.NotSent) }, Statuses("contract/UpdateStopSaleStatus"));
        }

        [Fact]
        public void ZenviliaPageIsToldOfEachRecordAndAFailedCallMarksError()
        {
            // The Zenvilia push sends no data bodies; each record is announced by one call to a
            // page carrying its type, id and hotel.
            var factory = Factory("Zenvilia");
            api.Respond("contract/UpdateContractStatus.json", Ok);
            api.Respond("contract/UpdatePacketStatus.json", Ok);
            api.Respond("contract/UpdateStopSaleStatus.json", Ok);
            partner.Respond("obdevio.html.txt", "ok");

            Assert.True(factory.CreateContract(new Contract { RecId = 40, HotelId = 12, IsApplyForWeb = true }).IsSuccess);
            Assert.True(factory.CreatePacket(new Packet { RecId = 7, HotelId = 12, PacketType = 0, IsApplyForWeb = true }).IsSuccess);
            // A status other than 200 writes a status file beside the answer, so the next call to
            // the page fails with 500.
            partner.Respond("obdevio.html.txt", "down", 500);
            Assert.False(factory.CreateStopSale(new StopSaleInfo { RecId = 61, HotelId = 12, IsFreeSale = 1 }).IsSuccess);

            // The partner sees only these three calls, so no login request reaches it for this
            // app.
            Assert.Equal(new[] { "/obdevio.html?SendType=Contract&SendId=40&HotelId=12", "/obdevio.html?SendType=Spo&SendId=7&HotelId=12", "/obdevio.html?SendType=FreeSale&SendId=61&HotelId=12" },
                partner.Server.Requests.Select(r => r.PathAndQuery));
            // Zenvilia uses the contract, packet and stop sale status routes without "Int", moving
            // Sending to Success, or to Error when the call fails.
            Assert.Equal(new[] { (40, PacketSendStatus.Sending), (40, PacketSendStatus.Success) }, Statuses("contract/UpdateContractStatus"));
            Assert.Equal(new[] { (7, PacketSendStatus.Sending), (7, PacketSendStatus.Success) }, Statuses("contract/UpdatePacketStatus"));
            Assert.Equal(new[] { (61, PacketSendStatus.Sending), (61, PacketSendStatus.Error) }, Statuses("contract/UpdateStopSaleStatus"));
        }
    }
}
