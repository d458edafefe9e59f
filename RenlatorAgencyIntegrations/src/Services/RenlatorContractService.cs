/*
 * Pushes hotel contracts, discount packets and stop-sale or free-sale records from the agency data
 * model to a remote service through a RestClient that is created and logged in when the service is
 * constructed. Each public method first marks the record as Sent through the base class's Client.
 * It then builds an integration object (IntContract, IntPackage or StopSaleInfo) by looking up
 * hotels, regions, boards and room types in the Defination collections. It sends that object
 * through RenlatorClient and finally marks the record Received on success or NotSent on failure.
 * CreateContract also sends the contract's unsent packets through CreatePacket's helper,
 * CreateDiscount, once the contract itself has been accepted.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System.Collections.Generic;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// The contract and packet methods refuse to run unless the login done in Config succeeded; the
    /// two stop-sale methods call the remote service without checking that flag.
    /// </summary>
    public class RenlatorContractService : ContractBase
    {
        /// <summary>
        /// Holds the connection settings and OperatorId used by CreateContract; it is set only by
        /// Config, so every member that reads it assumes Config has run.
        /// </summary>
        RenlatorIntegrationConfig _config;
        /// <summary>
        /// Logging in happens here, during construction, so building an instance makes a network
        /// call and a failed login is recorded in isAuthorized rather than thrown.
        /// </summary>
        public RenlatorContractService(IIntegrationConfig config) : base(config)
        {
            Config(config);
        }
        /// <summary>
        /// Set only by Config from the login result; CreateContract and CreatePacket return an
        /// error result without sending anything while it is false.
        /// </summary>
        private bool isAuthorized { get; set; }

        /// <summary>
        /// Replaced on every Config call, so calling Config again re-logs in with a new client and
        /// discards the previous session.
        /// </summary>
        RestClient RenlatorClient;
        /// <summary>
        /// Can be called again after construction to switch settings; it resets both the client and
        /// isAuthorized from the new login.
        /// </summary>
        public void Config(IIntegrationConfig config)
        {
            // The explicit cast throws InvalidCastException if the supplied config is any other
            // IIntegrationConfig implementation, so this service only accepts
            // RenlatorIntegrationConfig.
            _config = (RenlatorIntegrationConfig)config;
            RenlatorClient = new RestClient(_config.BaseUrl);
            var authOK = RenlatorClient.AgencyLogin(_config.Username, _config.Password);
            // An ErrorType of 0 is the only value treated as a successful login; any other value
            // leaves the service unauthorized.
            if (authOK.ErrorType == 0)
            {
                isAuthorized = true;
            }
            else
            {
                isAuthorized = false;
            }
        }

        /// <summary>
        /// Sends one contract and then its unsent packets for the configured operator. The contract
        /// is marked Sent up front. It is set back to NotSent if AddContract fails, or set to
        /// Received after the packet loop, whatever the packets' outcomes were.
        /// </summary>
        public override NotificationForWeb CreateContract(Data.Contract contract)
        {
            NotificationForWeb result = new NotificationForWeb();
            // Returns before any status change, so a contract rejected for a failed login keeps
            // whatever integration status it already had.
            if (!isAuthorized)
            {
                result.IsSuccess = false;
                result.Errors.Add(new WebMessage() { Description = "Login işlemi başarısız" });
                return result;
            }
            // Marking the contract Sent before building the payload means that an exception thrown
            // later in this method (for example, from a missing lookup) leaves it in the Sent
            // state, because only the AddContract outcome resets it.
            Data.ContractIntegrationRequest _request = new Data.ContractIntegrationRequest();
            _request.Contracts = new List<int>() { contract.RecId };
            _request.SendStatus = PacketSendStatus.Sent;
            Client.UpdateContractIntStatus(_request);
            var ourContract = contract;
            // Each lookup below must find a match: FirstOrDefault yields null when nothing
            // matches, and the member reads in the IntContract and IntHotel initializers would
            // then throw. HotelId.Value also throws if the contract has no hotel.
            var currencyRate = Defination.CurrencyList.FirstOrDefault(r => r.RecId == ourContract.CurrencyId);
            var hotel = Defination.Hotels.FirstOrDefault(r => r.RecId == ourContract.HotelId.Value);
            var hotelCategory = Defination.HotelCategories.FirstOrDefault(r => r.RecId == hotel.HotelCategoryId);
            var country = Defination.Countries.FirstOrDefault(r => r.RecId == hotel.CountryId);
            var countryGroup = Defination.CountryGroups.FirstOrDefault(r => r.RecId == country.CountryGroup);
            // Sub-region and main-region ids come from the hotel's Region1 object, so the hotel
            // must have Region1 loaded.
            var subRegion = Defination.SubRegions.FirstOrDefault(r => r.RecId == hotel.Region1.SubRegionId);
            var mainRegion = Defination.MainRegions.FirstOrDefault(r => r.RecId == hotel.Region1.MainRegionId);
            var season = Defination.Seasons.FirstOrDefault(r => r.RecId == ourContract.SeasonId);

            // The room types, releases and quotas are fetched fresh by contract id and assigned
            // onto the contract object, replacing whatever those properties held when the caller
            // passed it in.
            ourContract.ContractRoomTypes = Client.GetContractRoomTypeForImport(contract.RecId);
            ourContract.ContractReleases = Client.GetContractReleaseList(contract.RecId);
            ourContract.ContractQuotas = Client.GetContractQuotaList(contract.RecId);
            // The packet query is restricted to this contract id, the single operator taken from
            // the configuration and packets still NotSent; hotel, season and currency ids are left
            // at zero.
            PacketRequest pRequest = new PacketRequest
            {
                HotelId = 0,
                BuySale = 1,
                Operators = new List<int>(),
                SeasonId = 0,
                ContractId = contract.RecId,
                CurrencyId = 0,
                SendStatus = PacketSendStatus.NotSent
            };
            pRequest.Operators.Add(_config.OperatorId);
            pRequest.SendStatus = PacketSendStatus.NotSent;
            // Packets are fetched before the contract is sent but are only used in the success
            // branch, so they reflect the NotSent set as it stood at this point.
            var enumPackets = Client.GetPacketList(pRequest);
            // Scalar contract terms are copied one-to-one; currency and season are reduced to id,
            // code and name, with the season's Remark used as its name.
            IntContract ic = new IntContract
            {
                RecId = contract.RecId,
                Remark = ourContract.Remark,
                ValidDateBegin = ourContract.ContractDate,
                ValidDateEnd = ourContract.ContractDateEnd,
                StayDateBegin = ourContract.StayDateBegin,
                StayDateEnd = ourContract.StayDateEnd,
                MinStayDay = ourContract.MinStayDay,
                CurrencyRateType = ourContract.CurrencyRateType,
                ExchangeRateType = ourContract.ExchangeRateType,
                RoundType = ourContract.RoundType,
                PaymentDay = ourContract.PaymentDay,
                OptionDay = ourContract.OptionDay,
                QuotaType = ourContract.QuotaType,
                AccType = ourContract.AccType,
                ChildCalc = ourContract.ChildCalc,
                Currency = new IntCurrency
                {
                    RecId = currencyRate.RecId,
                    Code = currencyRate.CurencyCode,
                    Name = currencyRate.CurrencyName
                },
                Season = new IntSeason
                {
                    RecId = season.RecId,
                    Code = season.Code,
                    Name = season.Remark
                },
                Rooms = new List<IntContractRoom>()
            };
            // Only board costs whose BoardId exists in Defination.Boards are sent; unknown ids are
            // dropped without an error. For example, board costs for ids 2 and 9 with only 2
            // defined yield one IntBoard, carrying that cost's MainBoard flag.
            ic.Boards = new List<IntBoard>();
            foreach (var item in ourContract.BoardCosts)
            {
                var bd = Defination.Boards.FirstOrDefault(r => r.RecId == item.BoardId);
                if (bd != null)
                {
                    ic.Boards.Add(
                    new IntBoard
                    {
                        RecId = bd.RecId,
                        Code = bd.Code,
                        Name = bd.Remark,
                        IsMainBoard = item.MainBoard
                    });
                }
            }

            // The hotel is sent with its full category, country group and region hierarchy. The
            // stop-sale methods build this same nested shape.
            ic.Hotel = new IntHotel
            {
                RecId = hotel.RecId,
                Code = hotel.HotelCode,
                Name = hotel.HotelName,
                Address = hotel.Address1,
                Phone1 = hotel.Phone1,
                Confirme = hotel.Confirme,
                Category = new IntHotelCategory
                {
                    RecId = hotelCategory.RecId,
                    Code = hotelCategory.Code,
                    Name = hotelCategory.Remark
                },
                Country = new IntCountry
                {
                    RecId = country.RecId,
                    Code = country.CountryCode,
                    Name = country.CountryName,
                    Group = new IntCountryGroup
                    {
                        RecId = countryGroup.RecId,
                        Code = countryGroup.CountryGroupCode,
                        Name = countryGroup.CountryGroupName
                    }
                },
                Region = new IntRegion
                {
                    RecId = hotel.Region1.RecId,
                    Code = hotel.Region1.RegionCode,
                    Name = hotel.Region1.RegionName,
                    SubRegion = new IntSubRegion
                    {
                        RecId = subRegion.RecId,
                        Code = subRegion.Code,
                        Name = subRegion.Remark
                    },
                    MainRegion = new IntMainRegion
                    {
                        RecId = mainRegion.RecId,
                        Code = mainRegion.Code,
                        Name = mainRegion.Remark
                    }
                }
            };

            foreach (var item in ourContract.ContractRoomTypes)
            {
                // The global room type is found through the hotel room type's RoomTypeId and must
                // exist, because its Code, Remark and StdFam are read without a null check.
                var room = Defination.RoomTypes.FirstOrDefault(r => r.RecId == item.HotelRoomType.RoomTypeId);
                IntContractRoom icRoom = new IntContractRoom
                {
                    HotelRoom = new IntHotelRoom
                    {
                        SourceId = item.HotelRoomType.RecId,
                        Remark = item.HotelRoomType.Remark,
                        HotelId = item.HotelId,
                        MaxAdult = item.HotelRoomType.MaxAdult,
                        MaxChildren = item.HotelRoomType.MaxChildren,
                        MaxGuest = item.HotelRoomType.MaxGuest,
                        MinPaidAdult = item.HotelRoomType.MinPaidAdult,
                        Room = new IntRoom
                        {
                            RecId = room.RecId,
                            Code = room.Code,
                            Name = room.Remark,
                            SdtFam = room.StdFam
                        }
                    }
                };
                foreach (var cp in item.ContractPeriods)
                {
                    // The nullable BeginDate, EndDate and AccommodationType must all be set,
                    // because .Value throws InvalidOperationException when they are null; a
                    // missing BasicRoomPrice becomes 0.
                    IntRoomPeriod icP = new IntRoomPeriod()
                    {
                        RecId = cp.RecId,
                        Price = cp.BasicRoomPrice.GetValueOrDefault(),
                        BeginDate = cp.BeginDate.Value,
                        EndDate = cp.EndDate.Value,
                        IsAccommodation = cp.AccommodationType.Value
                    };
                    icRoom.Periods.Add(icP);
                }
                foreach (var cp in item.AccommodationTypes)
                {
                    // Each accommodation carries up to six child age bands (Begin/End pairs) plus
                    // its Multiplier and Value; its special prices are attached below.
                    IntAccommodation ia = new IntAccommodation()
                    {
                        RecId = cp.RecId,
                        Adult = cp.Adult,
                        Child = cp.Child,
                        Child1Begin = cp.Child1Begin,
                        Child2Begin = cp.Child2Begin,
                        Child3Begin = cp.Child3Begin,
                        Child4Begin = cp.Child4Begin,
                        Child5Begin = cp.Child5Begin,
                        Child6Begin = cp.Child6Begin,
                        Child1End = cp.Child1End,
                        Child2End = cp.Child2End,
                        Child3End = cp.Child3End,
                        Child4End = cp.Child4End,
                        Child5End = cp.Child5End,
                        Child6End = cp.Child6End,
                        Multiple = cp.Multiplier,
                        Value = cp.Value
                    };
                    foreach (var cpp in cp.ContractRoomPrices)
                    {
                        // Prices with no period are skipped here, whereas CreateDiscount keeps
                        // them with PeriodId 0; missing price, multiplier and value become 0.
                        if (!cpp.ContractPeriodId.HasValue)
                            continue;
                        // AccommodationId links each special price back to its owning
                        // accommodation's RecId, and PeriodId links it to one of the room's
                        // periods added above.
                        IntContractRoomPrice cpr = new IntContractRoomPrice()
                        {
                            RecId = cpp.RecId,
                            AccommodationId = cp.RecId,
                            PeriodId = cpp.ContractPeriodId.Value,
                            Price = cpp.RoomPrice.GetValueOrDefault(),
                            Multiple = cpp.Multiplier.GetValueOrDefault(),
                            Value = cpp.Value.GetValueOrDefault()
                        };
                        ia.SpecialPrices.Add(cpr);
                    }
                    icRoom.Accommodations.Add(ia);
                }
                ic.Rooms.Add(icRoom);

            }
            foreach (var item in ourContract.ContractReleases)
            {
                // Each release keeps its date range and DayNumber, and its room rows keep their
                // own ReleaseId and RoomTypeId as stored.
                IntContractRelease cr = new IntContractRelease
                {
                    RecId = item.RecId,
                    BeginDate = item.BeginDate,
                    EndDate = item.EndDate,
                    DayNumber = item.DayNumber,
                    RoomRemark = item.RoomRemark
                };
                foreach (var itemR in item.ConReleaseRooms)
                {
                    IntReleaseRoom rr = new IntReleaseRoom
                    {
                        RecId = itemR.RecId,
                        ReleaseId = itemR.ReleaseId,
                        RoomId = itemR.RoomTypeId
                    };
                    cr.Rooms.Add(rr);
                }
                ic.Releases.Add(cr);
            }

            foreach (var item in ourContract.ContractMinStays)
            {
                // Minimum stays are tied to a hotel room type id rather than to a room in
                // ic.Rooms.
                IntContractMinStay icm = new IntContractMinStay
                {
                    RecId = item.RecId,
                    BeginDate = item.BeginDate,
                    EndDate = item.EndDate,
                    MinStay = item.MinStay,
                    HotelRoomTypeId = item.HotelRoomTypeId
                };
                ic.MinStays.Add(icm);
            }

            // The returned notification replaces the local result, so the caller sees the
            // contract's outcome, not the packets' outcomes.
            result = RenlatorClient.AddContract(ic);
            if (!result.IsSuccess)
            {

                // A rejected contract goes back to NotSent, undoing the Sent mark set at the
                // start, and none of its packets are sent.
                _request = new Data.ContractIntegrationRequest();
                _request.Contracts = new List<int>() { contract.RecId };
                _request.SendStatus = PacketSendStatus.NotSent;
                Client.UpdateContractIntStatus(_request);

            }
            else
            {
                // Packets are sent in ascending OrderNumber; for example, packets numbered 3, 1, 2
                // are sent as 1, 2, 3.
                var list = enumPackets.OrderBy(r => r.OrderNumber).ToList();
                foreach (var item in list)
                {
                    // Each packet is rebuilt from the database by its id through CreateDiscount,
                    // so any lookup failure there throws out of this loop after the contract has
                    // already been accepted.
                    var discountData = CreateDiscount(item.RecId);
                    if (enumPackets != null)
                    {
                        var r = RenlatorClient.AddPackage(discountData);
                        // A packet counts as delivered only when AddPackage returns no errors; it
                        // is then marked Received. A failed packet keeps the status it had, since
                        // this loop never marks packets Sent or NotSent.
                        if (!r.Errors.Any())
                        {
                            Data.ContractIntegrationRequest _rc = new Data.ContractIntegrationRequest();
                            _rc.Contracts = new List<int>();
                            _rc.Contracts.Add(item.RecId);
                            _rc.SendStatus = PacketSendStatus.Received;
                            Client.UpdatePacketIntStatus(_rc);
                        }
                    }
                }
                // The contract is marked Received once the loop finishes, even if some of its
                // packets were not delivered.
                Data.ContractIntegrationRequest _request2 = new Data.ContractIntegrationRequest();
                _request2.Contracts = new List<int>() { contract.RecId };
                _request2.SendStatus = PacketSendStatus.Received;
                Client.UpdateContractIntStatus(_request2);
            }
            return result;

        }

        /// <summary>
        /// Sends a single packet on its own. Unlike CreateContract, the payload is built before the
        /// packet is marked Sent, so a lookup failure in CreateDiscount leaves the status
        /// untouched.
        /// </summary>
        public override NotificationForWeb CreatePacket(Data.Packet packet)
        {
            NotificationForWeb result = new NotificationForWeb();
            if (!isAuthorized)
            {
                result.IsSuccess = false;
                result.Errors.Add(new WebMessage() { Description = "Login işlemi başarısız" });
                return result;
            }
            var discountData = CreateDiscount(packet.RecId);
            Data.ContractIntegrationRequest _request = new Data.ContractIntegrationRequest();
            _request.Contracts = new List<int>() { packet.RecId };
            _request.SendStatus = PacketSendStatus.Sent;
            Client.UpdatePacketIntStatus(_request);
            if (discountData != null)
            {
                result = RenlatorClient.AddPackage(discountData);
            }
            // A failed result resets the packet to NotSent.
            if (!result.IsSuccess)
            {
                _request = new Data.ContractIntegrationRequest();
                _request.Contracts = new List<int>() { packet.RecId };
                _request.SendStatus = PacketSendStatus.NotSent;
                Client.UpdatePacketIntStatus(_request);
            }
            // This check is independent of the one above: a result with IsSuccess false but an
            // empty Errors list is first set to NotSent and then to Received, and ends as
            // Received.
            if (!result.Errors.Any())
            {
                Data.ContractIntegrationRequest _rc = new Data.ContractIntegrationRequest();
                _rc.Contracts = new List<int>() { packet.RecId };
                _rc.SendStatus = PacketSendStatus.Received;
                Client.UpdatePacketIntStatus(_rc);
            }
            return result;
        }

        /// <summary>
        /// Builds the package payload for one packet id, reading the packet and its combinations
        /// through Client. It is shared by CreatePacket and by CreateContract's packet loop. The
        /// same id is written to both RecId and SourceId.
        /// </summary>
        private IntPackage CreateDiscount(int recId)
        {
            NotificationForWeb res = new NotificationForWeb();
            var packet = Client.GetPacket(recId);
            // The packet must have a HotelId, because .Value throws when it is null, and that
            // hotel must exist in Defination.Hotels for the IntHotel built below.
            var hotel = Defination.Hotels.FirstOrDefault(r => r.RecId == packet.HotelId.Value);
            var combinations = Client.GetPacketCombinations(recId);
            IntPackage ip = new IntPackage
            {
                RecId = recId,
                SourceId = recId,
                StayDateBegin = packet.StayDateBegin,
                StayDateEnd = packet.StayDateEnd,
                CheckinDateBegin = packet.CheckinDateBegin,
                CheckinDateEnd = packet.CheckinDateEnd,
                SalesDateBegin = packet.SalesDateBegin,
                SalesDateEnd = packet.SalesDateEnd,
                StayDaysBegin = packet.StayDaysBegin,
                StayDaysEnd = packet.StayDaysEnd,
                Remark = packet.AgencyDescription,
                PacketName = packet.PacketName,
                PacketPercent = packet.PacketPercent,
                PacketStyle = packet.PacketStyle,
                PacketType = packet.PacketType,
                PayAmount = packet.PayAmount,
                PayDate = packet.PayDate,
                PayPercent = packet.PayPercent,
                QuotaType = packet.QuotaType,
                rollingDay = packet.rollingDay,
                RoomPax = packet.RoomPax,
                RoomPaxPercent = packet.RoomPaxPercent,
                RoomPaxPrice = packet.RoomPaxPrice,
                RoundType = packet.RoundType,
                Saturday = packet.Saturday,
                Sunday = packet.Sunday,
                Monday = packet.Monday,
                Thursday = packet.Thursday,
                Tuesday = packet.Tuesday,
                Wednesday = packet.Wednesday,
                Friday = packet.Friday,
                GrossTotal = packet.GrossTotal,
                HotelId = packet.HotelId,
                ContractID = packet.ContractId,
                WithChild = packet.WithChild,
                WithContract = packet.WithContract,
                Selected = packet.Selected,
                AdultAgeEnd = packet.AdultAgeEnd,
                MaxCheckOutDate = packet.MaxCheckOutDate,
                AdultAge = packet.AdultAge,
                AddDiscount = packet.AddDiscount,
                CalcType = packet.CalcType,
                CalcStyle = packet.CalcStyle,
                Extra = packet.Extra,
                Amount = packet.Amount,
                DayType = packet.DayType,
                BoardId = packet.BoardId
            };
            ip.Boards = new List<IntBoard>();
            // The packet's own board, when set and known, is added first as the main board; a
            // BoardId of null or 0 adds nothing here.
            if (packet.BoardId.GetValueOrDefault() > 0)
            {
                var boardPacket = Defination.Boards.FirstOrDefault(r => r.RecId == packet.BoardId);
                if (boardPacket != null)
                {
                    ip.Boards.Add(
                   new IntBoard
                   {
                       RecId = boardPacket.RecId,
                       Code = boardPacket.Code,
                       Name = boardPacket.Remark,
                       IsMainBoard = true
                   });
                }
            }
            // Extra boards come from PacketBoardCosts keyed by BoardCostId. Their IsMainBoard is
            // left at its default, and unknown ids are skipped.
            foreach (var item in packet.PacketBoardCosts)
            {
                var bd = Defination.Boards.FirstOrDefault(r => r.RecId == item.BoardCostId);
                if (bd != null)
                {
                    ip.Boards.Add(
                    new IntBoard
                    {
                        RecId = bd.RecId,
                        Code = bd.Code,
                        Name = bd.Remark,
                    });
                }
            }
            // Each combination's OtherPacketId must be set, because .Value throws on null; the
            // result is the list of packet ids this packet can be combined with.
            ip.Combinations = combinations.Select(r => r.OtherPacketId.Value).ToList();


            // Unlike the contract payload, the package carries only the hotel's id, code and name.
            ip.Hotel = new IntHotel
            {
                RecId = hotel.RecId,
                Code = hotel.HotelCode,
                Name = hotel.HotelName
            };

            // Plain packet room types are sent as rooms only, with no HotelId, periods or
            // accommodations.
            foreach (var item in packet.PacketRoomTypes)
            {
                var room = Defination.RoomTypes.FirstOrDefault(r => r.RecId == item.HotelRoomType.RoomTypeId);
                IntContractRoom icRoom = new IntContractRoom
                {
                    HotelRoom = new IntHotelRoom
                    {
                        SourceId = item.HotelRoomType.RecId,
                        Remark = item.HotelRoomType.Remark,
                        MaxAdult = item.HotelRoomType.MaxAdult,
                        MaxChildren = item.HotelRoomType.MaxChildren,
                        MaxGuest = item.HotelRoomType.MaxGuest,
                        MinPaidAdult = item.HotelRoomType.MinPaidAdult,
                        Room = new IntRoom
                        {
                            RecId = room.RecId,
                            Code = room.Code,
                            Name = room.Remark,
                            SdtFam = room.StdFam
                        }
                    }
                };
                ip.Rooms.Add(icRoom);
            }

            // SPO room types carry the full structure, including HotelId, periods, accommodations
            // and special prices, mirroring the contract room mapping.
            foreach (var item in packet.PacketSpoRoomTypes)
            {
                var room = Defination.RoomTypes.FirstOrDefault(r => r.RecId == item.HotelRoomType.RoomTypeId);
                IntContractRoom icRoom = new IntContractRoom
                {
                    HotelRoom = new IntHotelRoom
                    {
                        SourceId = item.HotelRoomType.RecId,
                        Remark = item.HotelRoomType.Remark,
                        HotelId = item.HotelRoomType.HotelId,
                        MaxAdult = item.HotelRoomType.MaxAdult,
                        MaxChildren = item.HotelRoomType.MaxChildren,
                        MaxGuest = item.HotelRoomType.MaxGuest,
                        MinPaidAdult = item.HotelRoomType.MinPaidAdult,
                        Room = new IntRoom
                        {
                            RecId = room.RecId,
                            Code = room.Code,
                            Name = room.Remark,
                            SdtFam = room.StdFam
                        }
                    }
                };
                foreach(var cp in item.PacketPeriods)
                {
                    // As in the contract mapping, the period's dates and AccommodationType must be
                    // non-null or .Value throws.
                    IntRoomPeriod icP = new IntRoomPeriod()
                    {
                        RecId = cp.RecId,
                        Price = cp.BasicRoomPrice.GetValueOrDefault(),
                        BeginDate = cp.BeginDate.Value,
                        EndDate = cp.EndDate.Value,
                        IsAccommodation = cp.AccommodationType.Value
                    };
                    icRoom.Periods.Add(icP);
                }
                foreach (var cp in item.PacketAccommodationTypes)
                {
                    // Unlike the contract mapping, packet accommodations also carry ChildInfo.
                    IntAccommodation ia = new IntAccommodation()
                    {
                        RecId = cp.RecId,
                        Adult = cp.Adult,
                        Child = cp.Child,
                        Multiple = cp.Multiplier,
                        Value = cp.Value,
                        Child1Begin = cp.Child1Begin,
                        Child1End = cp.Child1End,
                        Child2Begin = cp.Child2Begin,
                        Child2End = cp.Child2End,
                        Child3Begin = cp.Child3Begin,
                        Child3End = cp.Child3End,
                        Child4Begin = cp.Child4Begin,
                        Child4End = cp.Child4End,
                        Child5Begin = cp.Child5Begin,
                        Child5End = cp.Child5End,
                        Child6Begin = cp.Child6Begin,
                        Child6End = cp.Child6End,
                        ChildInfo = cp.ChildInfo
                    };
                    foreach (var cpp in cp.PacketRoomPrices)
                    {
                        // A price with no period is kept here with PeriodId 0 instead of being
                        // skipped.
                        IntContractRoomPrice cpr = new IntContractRoomPrice()
                        {
                            RecId = cpp.RecId,
                            AccommodationId = cp.RecId,
                            PeriodId = cpp.PacketPeriodId.GetValueOrDefault(),
                            Price = cpp.RoomPrice.GetValueOrDefault(),
                            Multiple = cpp.Multiplier.GetValueOrDefault(),
                            Value = cpp.Value.GetValueOrDefault()
                        };
                        ia.SpecialPrices.Add(cpr);
                    }
                    icRoom.Accommodations.Add(ia);
                }
                ip.Rooms.Add(icRoom);
            }


            // Stay-day rules, free-day rules, per-adult prices and child prices are copied
            // one-to-one, so their counts and order match the packet's collections.
            foreach (var item in packet.PacketDays)
            {
                IntPacketDays item_PacketDays = new IntPacketDays
                {
                    BeginDay = item.BeginDay,
                    DayNumber = item.DayNumber,
                    EndDay = item.EndDay,
                };
                ip.PacketDays.Add(item_PacketDays);
            }

            foreach (var item in packet.PacketFreeDays)
            {
                IntPacketFreeDays item_PacketFreeDays = new IntPacketFreeDays
                {
                    BeginDay = item.BeginDay,
                    EndDay = item.EndDay,
                    FreeDay = item.FreeDay,
                };
                ip.PacketFreeDays.Add(item_PacketFreeDays);
            }

            foreach (var item in packet.PacketAccAdultPrices)
            {
                IntPacketAccAdultPrices item_PacketAccommodationType = new IntPacketAccAdultPrices()
                {
                    Adult = item.Adult,
                    Percent = item.Percent,
                    Price = item.Price,
                };
                ip.PacketAdultPrice.Add(item_PacketAccommodationType);
            }

            foreach (var item in packet.PacketChilds)
            {
                IntPacketChilds item_PacketChilds = new IntPacketChilds
                {
                    Price = item.Price,
                    Child1 = item.Child1,
                    Child2 = item.Child2,
                    Child3 = item.Child3,
                    Child4 = item.Child4,
                    Child5 = item.Child5,
                    Child6 = item.Child6,
                    ChildAgeBegin = item.ChildAgeBegin,
                    ChildAgeEnd = item.ChildAgeEnd,
                };
                ip.PacketChilds.Add(item_PacketChilds);
            }

            return ip;
        }

        /// <summary>
        /// Converts a stored ResStopSale into a StopSaleInfo, including its rooms and
        /// accommodations, and sends it. Its status is marked Sent once the mapping of scalar
        /// fields is done, and NotSent or Received after the send.
        /// </summary>
        public override NotificationForWeb CreateRenlatorStopSale(Data.ResStopSale stopSaleOrigin)
        {
            NotificationForWeb result = new NotificationForWeb();
            result.IsSuccess = true;
            Data.ContractIntegrationRequest _request = new Data.ContractIntegrationRequest();
            _request.Contracts = new List<int>() { stopSaleOrigin.RecId };
            _request.SendStatus = PacketSendStatus.Sent;
            StopSaleInfo stopSale = new StopSaleInfo();
            stopSale.Active =stopSaleOrigin.Active;
            stopSale.Authority =stopSaleOrigin.Authority;
            stopSale.BeginDate =stopSaleOrigin.BeginDate;
            stopSale.Code1 =stopSaleOrigin.Code1;
            stopSale.Code2 =stopSaleOrigin.Code2;
            stopSale.Code3 =stopSaleOrigin.Code3;
            stopSale.DeclareDate =stopSaleOrigin.DeclareDate;
            stopSale.EndDate =stopSaleOrigin.EndDate;
            stopSale.HotelId =stopSaleOrigin.HotelId;
            // Nullable flags and counts are flattened here: a missing IsCheckinStop becomes false,
            // and missing room counts become 0.
            stopSale.IsCheckinStop =stopSaleOrigin.IsCheckinStop.GetValueOrDefault();
            // The free-sale flag is taken from StopType; a value of 1 is the one case treated as
            // free sale in the check below.
            stopSale.IsFreeSale =stopSaleOrigin.StopType;
            stopSale.RecId =stopSaleOrigin.RecId;
            stopSale.Remark =stopSaleOrigin.Remark;
            stopSale.RoomNumber =stopSaleOrigin.RoomNumber.GetValueOrDefault();
            stopSale.RoomRemark=stopSaleOrigin.RoomRemark;
            stopSale.RoomsList=new List<IntContractRoom>();
            stopSale.SaleRoomNumber=stopSaleOrigin.SaleRoomNumber.GetValueOrDefault();
            stopSale.SaveDate=stopSaleOrigin.SaveDate;
            Client.UpdateStopSaleStatus(_request);
            var typeMessage = "StopSale";
            if (stopSale.IsFreeSale == 1)
            {
                typeMessage = "FreeSale";
            }
            // HotelId.Value throws if the stop sale has no hotel, so the GetValueOrDefault used
            // for the hotel room type query below never actually supplies 0.
            var hotel = Defination.Hotels.FirstOrDefault(r => r.RecId == stopSale.HotelId.Value);
            var hotelCategory = Defination.HotelCategories.FirstOrDefault(r => r.RecId == hotel.HotelCategoryId);
            var country = Defination.Countries.FirstOrDefault(r => r.RecId == hotel.CountryId);
            // Room types are read into a list once, and the hotel's own room types are fetched
            // once, so the per-room lookups below do not call Client again.
            var roomTypes = Defination.RoomTypes.ToList();
            var hotelroomTypes = Client.GetHotelRoomTypelist(stopSaleOrigin.HotelId.GetValueOrDefault());
            var countryGroup = Defination.CountryGroups.FirstOrDefault(r => r.RecId == country.CountryGroup);
            var subRegion = Defination.SubRegions.FirstOrDefault(r => r.RecId == hotel.Region1.SubRegionId);
            var mainRegion = Defination.MainRegions.FirstOrDefault(r => r.RecId == hotel.Region1.MainRegionId);

            stopSale.Hotel = new IntHotel
            {
                RecId = hotel.RecId,
                Code = hotel.HotelCode,
                Name = hotel.HotelName,
                Address = hotel.Address1,
                Phone1 = hotel.Phone1,
                Confirme = hotel.Confirme,
                Category = new IntHotelCategory
                {
                    RecId = hotelCategory.RecId,
                    Code = hotelCategory.Code,
                    Name = hotelCategory.Remark
                },
                Country = new IntCountry
                {
                    RecId = country.RecId,
                    Code = country.CountryCode,
                    Name = country.CountryName,
                    Group = new IntCountryGroup
                    {
                        RecId = countryGroup.RecId,
                        Code = countryGroup.CountryGroupCode,
                        Name = countryGroup.CountryGroupName
                    }
                },
                Region = new IntRegion
                {
                    RecId = hotel.Region1.RecId,
                    Code = hotel.Region1.RegionCode,
                    Name = hotel.Region1.RegionName,
                    SubRegion = new IntSubRegion
                    {
                        RecId = subRegion.RecId,
                        Code = subRegion.Code,
                        Name = subRegion.Remark
                    },
                    MainRegion = new IntMainRegion
                    {
                        RecId = mainRegion.RecId,
                        Code = mainRegion.Code,
                        Name = mainRegion.Remark
                    }
                }
            };
            // Each StopSaleRoom's RoomTypeId is looked up as a hotel room type id, and that hotel
            // room type's RoomTypeId is then looked up as a global room type. Both lookups must
            // match, or the member reads below throw.
            foreach (var itemR in stopSaleOrigin.StopSaleRooms)
            {
                var hroomType = hotelroomTypes.FirstOrDefault(r => r.RecId == itemR.RoomTypeId);
                var room = roomTypes.FirstOrDefault(r => r.RecId == hroomType.RoomTypeId);
                IntContractRoom icRoom = new IntContractRoom
                {
                    HotelRoom = new IntHotelRoom
                    {
                        SourceId = hroomType.RecId,
                        Remark = hroomType.Remark,
                        HotelId = hroomType.HotelId,
                        MaxAdult = hroomType.MaxAdult,
                        MaxChildren = hroomType.MaxChildren,
                        MaxGuest = hroomType.MaxGuest,
                        MinPaidAdult = hroomType.MinPaidAdult,
                        Room = new IntRoom
                        {
                            RecId = room.RecId,
                            Code = room.Code,
                            Name = room.Remark,
                            SdtFam = room.StdFam
                        }
                    }
                };
                // The room's accommodations are rebuilt from scratch, holding only ids and counts,
                // with no periods or prices.
                icRoom.Accommodations = new List<IntAccommodation>();
                foreach (var item in itemR.StopSaleRoomAccAccomodations)
                {
                    IntAccommodation ac = new IntAccommodation() { RecId = item.RecId };
                    // The stored accommodation value is placed in the Adult field after a byte
                    // cast; for example, a value of 2 is sent as Adult = 2.
                    ac.Adult = (byte)item.Accomodation.Value;
                    icRoom.Accommodations.Add(ac);
                }
                stopSale.RoomsList.Add(icRoom);
            }
            // The outcome decides the final status, and the service's result is returned in both
            // branches.
            result = RenlatorClient.AddStopSale(stopSale);

            if (!result.IsSuccess)
            {
                // A rejected stop sale is reset to NotSent.
                _request = new Data.ContractIntegrationRequest();
                _request.Contracts = new List<int>() { stopSale.RecId };
                _request.SendStatus = PacketSendStatus.NotSent;
                Client.UpdateStopSaleStatus(_request);
                return result;
            }
            else
            {
                // An accepted stop sale is marked Received.
                Data.ContractIntegrationRequest _request2 = new Data.ContractIntegrationRequest();
                _request2.Contracts = new List<int>() { stopSale.RecId };
                _request2.SendStatus = PacketSendStatus.Received;
                Client.UpdateStopSaleStatus(_request2);
                return result;
            }
        }

        /// <summary>
        /// Sends a StopSaleInfo that the caller has already filled. Only its Hotel is replaced with
        /// the full hotel hierarchy, and its room list is sent as given.
        /// </summary>
        public override NotificationForWeb CreateStopSale(StopSaleInfo stopSale)
        {
            NotificationForWeb result = new NotificationForWeb();
            result.IsSuccess = true;
            Data.ContractIntegrationRequest _request = new Data.ContractIntegrationRequest();
            _request.Contracts = new List<int>() { stopSale.RecId };
            _request.SendStatus = PacketSendStatus.Sent;
            // Here the Sent mark comes before the hotel lookups, so an exception from a missing
            // hotel, country or region leaves the stop sale in the Sent state.
            Client.UpdateStopSaleStatus(_request);
            var typeMessage = "StopSale";
            if (stopSale.IsFreeSale == 1)
            {
                typeMessage = "FreeSale";
            }
            // The stop sale must carry a HotelId that exists in Defination.Hotels, and that hotel
            // must have Region1 loaded.
            Hotel hotel = Defination.Hotels.FirstOrDefault(r => r.RecId == stopSale.HotelId.Value);
            var hotelCategory = Defination.HotelCategories.FirstOrDefault(r => r.RecId == hotel.HotelCategoryId);
            var country = Defination.Countries.FirstOrDefault(r => r.RecId == hotel.CountryId);

            var countryGroup = Defination.CountryGroups.FirstOrDefault(r => r.RecId == country.CountryGroup);
            var subRegion = Defination.SubRegions.FirstOrDefault(r => r.RecId == hotel.Region1.SubRegionId);
            var mainRegion = Defination.MainRegions.FirstOrDefault(r => r.RecId == hotel.Region1.MainRegionId);
            // This assigns the new IntHotel onto the caller's StopSaleInfo, replacing any Hotel it
            // already carried.
            stopSale.Hotel = new IntHotel
            {
                RecId = hotel.RecId,
                Code = hotel.HotelCode,
                Name = hotel.HotelName,
                Address = hotel.Address1,
                Phone1 = hotel.Phone1,
                Confirme = hotel.Confirme,
                Category = new IntHotelCategory
                {
                    RecId = hotelCategory.RecId,
                    Code = hotelCategory.Code,
                    Name = hotelCategory.Remark
                },
                Country = new IntCountry
                {
                    RecId = country.RecId,
                    Code = country.CountryCode,
                    Name = country.CountryName,
                    Group = new IntCountryGroup
                    {
                        RecId = countryGroup.RecId,
                        Code = countryGroup.CountryGroupCode,
                        Name = countryGroup.CountryGroupName
                    }
                },
                Region = new IntRegion
                {
                    RecId = hotel.Region1.RecId,
                    Code = hotel.Region1.RegionCode,
                    Name = hotel.Region1.RegionName,
                    SubRegion = new IntSubRegion
                    {
                        RecId = subRegion.RecId,
                        Code = subRegion.Code,
                        Name = subRegion.Remark
                    },
                    MainRegion = new IntMainRegion
                    {
                        RecId = mainRegion.RecId,
                        Code = mainRegion.Code,
                        Name = mainRegion.Remark
                    }
                }
            };
            // As in CreateRenlatorStopSale, the send outcome sets NotSent or Received, and the
            // service's result is returned unchanged.
            result = RenlatorClient.AddStopSale(stopSale);

            if (!result.IsSuccess)
            {
                _request = new Data.ContractIntegrationRequest();
                _request.Contracts = new List<int>() { stopSale.RecId };
                _request.SendStatus = PacketSendStatus.NotSent;
                Client.UpdateStopSaleStatus(_request);
                return result;
            }
            else
            {
                Data.ContractIntegrationRequest _request2 = new Data.ContractIntegrationRequest();
                _request2.Contracts = new List<int>() { stopSale.RecId };
                _request2.SendStatus = PacketSendStatus.Received;
                Client.UpdateStopSaleStatus(_request2);
                return result;
            }
        }
    }
}
