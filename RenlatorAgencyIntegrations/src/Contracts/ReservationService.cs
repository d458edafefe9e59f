/*
 * Base class for integrations that turn incoming reservation DTOs into reservation entities and
 * send them through a REST client. Concrete services implement the abstract members, and the
 * protected helpers do the shared work. CreateNew loads or builds the reservation header by
 * voucher and merges its customers. CreateRoom resolves contracts, builds the room's customers,
 * then prices the room twice (buy, then sale), adding one daily row per priced day through
 * CreateDailyDetail. GetFlightList caches flights in Defination and creates unknown ones on the
 * fly, and GetAccType reads guest counts from free accommodation text using label lists that
 * InitializeObject must build first; the Temp helpers build staging records without any pricing.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.WebApiClient;
using Renlator.Agency.Framework;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renlator.Agency.Integrations.Contracts {
    public abstract class ReservationService {
        /// <summary>
        /// Every helper that reaches the server goes through this client; the parameterless
        /// constructor leaves it null, so those helpers need an instance built with a client.
        /// </summary>
        protected RestClient _client;

        public List<ReservationImport> TextReservations { get; set; }

        /// <summary>
        /// Each concrete integration supplies these six operations; the protected helpers below are
        /// the shared building blocks they can use.
        /// </summary>
        public abstract List<ReservationDto> GetReservations();
        public abstract NotificationForWeb SaveReservation(Data.ReservationDto res);
        public abstract WebMessage ChangeReservationStatus(Data.ReservationDto res);
        public abstract WebMessage Validate(Data.ReservationDetailDto reservation);
        public abstract void Config(Renlator.Agency.Data.IIntegrationConfig config);
        public abstract WebMessage ShareReservationDetail(String voucher, int operatorId);

        /// <summary>
        /// The five lists hold the same counts, 1 to 15, each spelled in its own label format;
        /// GetAccType uses them both to build its regex and to map a matched label back to a count.
        /// </summary>
        protected List<RoomAdult> AdultTypeList;
        protected List<RoomAdult> AdultTypeList2;
        protected List<RoomAdult> AdultTypeList3;
        protected List<RoomAdult> AdultTypeList4;
        protected List<RoomAdult> AdultTypeList5;

        
        public ReservationService() {
            InitializeObject();
        }

        public ReservationService(RestClient client, Renlator.Agency.Data.IIntegrationConfig config) {
            _client = client;
            InitializeObject();
        }

        public ReservationService(RestClient client) {
            _client = client;
            InitializeObject();
        }
        /// <summary>
        /// Every constructor calls this, so the label lists and Defination exist before any helper
        /// runs; calling it again replaces Defination and drops any flights cached there.
        /// </summary>
        protected void InitializeObject() {
            AdultTypeList = new List<RoomAdult>();
            AdultTypeList2 = new List<RoomAdult>();
            AdultTypeList3 = new List<RoomAdult>();
            AdultTypeList4 = new List<RoomAdult>();
            AdultTypeList5 = new List<RoomAdult>();

            // The bound is exclusive, so counts run from 1 to 15; for i = 3 the labels are "3
            // ADULT", "3 ADLT", "3ADLT", "3A" and "3Pax".
            for(short i=1; i<16; i++) {
                AdultTypeList.Add(new RoomAdult() { RecId = i, Remark = i.ToString() + " ADULT" });
                AdultTypeList2.Add(new RoomAdult() { RecId = i, Remark = i.ToString() + " ADLT" });
                AdultTypeList3.Add(new RoomAdult() { RecId = i, Remark = i.ToString() + "ADLT" });
                AdultTypeList4.Add(new RoomAdult() { RecId = i, Remark = i.ToString() + "A" });
                AdultTypeList5.Add(new RoomAdult() { RecId = i, Remark = i.ToString() + "Pax" });
            }
            
            // GetFlightList reads Flights, Regions and FlightAuthority from this object and adds
            // newly created flights to its Flights list.
            Defination = new ReservationServiceDefination();
        }
        public ReservationServiceDefination Defination { get; set; }
        
        /// <summary>
        /// CreateRoom links each detail customer back to its detail, which forms a reference cycle;
        /// clearing Customer and ReservationDetail on every detail customer first keeps that cycle
        /// out of the graph sent to UpdateReservation. The reservation passed in is changed in
        /// place, and the client's reply is returned as it is.
        /// </summary>
        public returnMessage Save(Reservation reservation) {
            returnMessage result;
            foreach(var det in reservation.ReservationDetails) {
                foreach(var cus in det.ReservationDetailCustomers) {
                    cus.Customer = null;
                    cus.ReservationDetail = null;
                }
            }
            result = _client.UpdateReservation(reservation);
            return result;
        }

        /// <summary>
        /// Appends one new row (RecId 0, State Insert) to detail.ResDailyDetails for each priced
        /// day. ResDetailId is copied from detail.RecId, which is still 0 for a detail just built
        /// by CreateRoom. CreateRoom passes buysale 0 for purchase prices and 1 for sale prices, so
        /// both sets of rows sit in the same list.
        /// </summary>
        protected void CreateDailyDetail(PriceList prc, ReservationDetail detail, short buysale = 0) {
            foreach (var daily in prc.Detail) {
                ResDailyDetail resDetail = new ResDailyDetail();
                resDetail.PacketId = daily.PacketId; ;
                resDetail.RecId = 0;
                resDetail.ResDetailId = detail.RecId;
                resDetail.Rate = daily.Rate;
                resDetail.BoardCostId = (daily.BoardCostId);
                resDetail.State = State.Insert;
                resDetail.StayDate = daily.StayDate;
                resDetail.StayDay = (short?)(daily.StayDay);
                resDetail.LoacalAmount = (double?)(daily.LocalAmount);
                resDetail.CurrencyId = daily.CurrencyId;
                resDetail.ContractId = (daily.ContractId);
                // The day's amount is scaled by the room count, and a null amount or room count
                // counts as 0; for example an amount of 50 with RoomNumber 2 stores 100.
                resDetail.Amount = daily.Amount.GetValueOrDefault() * detail.RoomNumber.GetValueOrDefault();
                resDetail.PacketType = daily.PacketType;
                resDetail.Extra = (int?)daily.Extra;
                resDetail.BuySale = buysale;
                // The basic room price is kept only for rows whose PacketType is below 1; other
                // packet types store 0.
                resDetail.BasicRoomPrice = (daily.PacketType) < 1 ? daily.BasicPrice : 0;
                detail.ResDailyDetails.Add(resDetail);
            }
        }

        /// <summary>
        /// Looks for a cached flight with the same code and direction. Callers pass RoundTrip 0 for
        /// arrivals, with the airport as toId and fromId 0, and RoundTrip 1 for departures, with
        /// the airport as fromId and toId 0. On a miss, it builds a flight valid from 1900 to 2099
        /// and saves it.
        /// </summary>
        protected Flight GetFlightList(string code, byte RoundTrip, int fromId, int toId) {
            Flight result = new Flight();
            result = Defination.Flights.FirstOrDefault(r => r.FlightCode == code && r.RoundTrip == RoundTrip);
            if (result != null)
                return result;
            else {
                Region defaultRegion = Defination.Regions.FirstOrDefault(r => r.RegionCode == "??");
                // Together with the next block, this leaves neither id at 0. For example, an
                // arrival with fromId 0 and toId 7 ends with fromId set to the region's RecId and
                // toId still 7.
                if (fromId == 0) {
                    fromId = defaultRegion.RecId;
                    if (toId == 0)
                        toId = defaultRegion.RecId;
                }
                if (toId == 0) {
                    toId = defaultRegion.RecId;
                    if (fromId == 0)
                        fromId = defaultRegion.RecId;
                }
                // The airport id is taken from the destination, so an arrival's airport is its own
                // airport, while a departure's airport is the region id filled in above.
                result = new Flight() {
                    FlightCode = code, Remark = code,
                    Authority = Defination.FlightAuthority.RecId,
                    ToId = toId,
                    FromId = fromId,
                    RoundTrip = RoundTrip,
                    LineInfo = 0,
                    AirPortId=toId,
                    State=State.Insert,
                    BeginDate = new DateTime(1900, 1, 1),
                    EndDate = new DateTime(2099, 12, 31)
                };

                returnMessage r = _client.UpdateFlight(result);
                // RecId is copied only when the server reports ErrorType 0; otherwise the flight
                // keeps its default RecId.
                if(r.ErrorType==0) {
                    result.RecId = r.RecId;
                }
                // The flight is cached whether or not the save succeeded, so later calls with the
                // same code and direction reuse it without calling the server again.
                Defination.Flights.Add(result);
                return result;
            }
        }

        /// <summary>
        /// Reads adult and child counts from accommodation text such as "2 ADULT+1 CHD". acc must
        /// be non-null, and text with no match returns an empty result. The labels joined into the
        /// pattern hold only digits, letters and spaces, so they need no regex escaping.
        /// </summary>
        protected AccomodationbyExcel GetAccType(string acc) {
            string prefix1 = AdultTypeList.Select(r => r.Remark).Aggregate((f, l) => f + "|" + l);
            string prefix2 = AdultTypeList2.Select(r => r.Remark).Aggregate((f, l) => f + "|" + l);
            string prefix3 = AdultTypeList3.Select(r => r.Remark).Aggregate((f, l) => f + "|" + l);
            string prefix4 = AdultTypeList4.Select(r => r.Remark).Aggregate((f, l) => f + "|" + l);
            string prefix5 = AdultTypeList5.Select(r => r.Remark).Aggregate((f, l) => f + "|" + l);

            // An extra-bed double is rewritten as "3 ADULT" so that the adult pattern reads it as
            // three guests.
            if(acc.Contains("DBL+EXT BED")){
                acc = acc.Replace("DBL+EXT BED", "3 ADULT");
            }
            if (acc.Contains("DBL+EXT.BED")) {
                acc = acc.Replace("DBL+EXT.BED", "3 ADULT");
            }

            // The first alternative matches any adult label, the second matches a digit from 0 to
            // 6 followed by an optional character and then CHD or an opening parenthesis, and the
            // third matches an age range such as "2-12" or "10 - 12".
            string regJoker =
            $@"({prefix1}|{prefix2}|{prefix3}|{prefix4}|{prefix5})|[0-6]((.?CHD)|(.?\())|(0|1)?[0-9](( -)|(-)|(- )|( - ))(0|1)?[0-9]";
            AccomodationbyExcel result = new AccomodationbyExcel();
            Regex regex = new Regex(regJoker);
            MatchCollection matches = regex.Matches(acc);
            if (matches.Count == 0)
                return result;
            // Matches are read by position: the first is taken as the adult label and the second
            // as the child entry, and any later matches are ignored. For "2 ADULT+1 CHD" the
            // matches are "2 ADULT" and "1 CHD", which gives Adult 2 and Child 1.
            var index = 1;
            foreach(Match item in matches) {
                if(index==1) {
                    string adultType = item.Value;
                    // Each list is compared for an exact label, so a first match that is not an
                    // adult label (for example "1 CHD") leaves Adult at its default.
                    if (AdultTypeList.Any(r => r.Remark == adultType.Trim()))
                        result.Adult = AdultTypeList.Where(r => r.Remark == adultType.Trim()).Select(r => (byte)r.RecId).FirstOrDefault();
                    if (AdultTypeList2.Any(r => r.Remark == adultType.Trim()))
                        result.Adult = AdultTypeList2.Where(r => r.Remark == adultType.Trim()).Select(r => (byte)r.RecId).FirstOrDefault();
                    if (AdultTypeList3.Any(r => r.Remark == adultType.Trim()))
                        result.Adult = AdultTypeList3.Where(r => r.Remark == adultType.Trim()).Select(r => (byte)r.RecId).FirstOrDefault();
                    if (AdultTypeList4.Any(r => r.Remark == adultType.Trim()))
                        result.Adult = AdultTypeList4.Where(r => r.Remark == adultType.Trim()).Select(r => (byte)r.RecId).FirstOrDefault();
                    if (AdultTypeList5.Any(r => r.Remark == adultType.Trim()))
                        result.Adult = AdultTypeList5.Where(r => r.Remark == adultType.Trim()).Select(r => (byte)r.RecId).FirstOrDefault();
                }
                if (index == 2) {
                    // Only the first character is kept, so the child count is a single digit; an
                    // age-range match such as "2-12" gives 2.
                    string chd = item.Value.Trim().Substring(0,1);
                    result.Child = System.Convert.ToByte(chd);
                }


                index++;
            }

            return result;
        }

        /// <summary>
        /// Passes straight through to the server for the given contract and room.
        /// </summary>
        protected int GetChildAge(int contractId, int roomId) {
            int result = _client.GetChildInformationFromContract(contractId, roomId);
            return result;
        }

        /// <summary>
        /// CreateRoom calls this with saleType 0 for purchase contracts and 1 for sale contracts; a
        /// null OperatorId is sent as 0. CreateRoom uses at most the first two ids returned.
        /// </summary>
        protected List<int> FindContract(int saleType, Data.ReservationDetailDto reservation) {
            List<int> result = _client.GetContractId(saleType,
                    reservation.OperatorId.GetValueOrDefault(),
                    reservation.BoardId,
                    reservation.HotelId,
                    reservation.RoomId,
                    reservation.CheckinDate,
                    reservation.CheckoutDate,
                    reservation.SaleDate
                );
            return result;
        }

        /// <summary>
        /// Loads the stored reservation by voucher and operator. If none exists, it builds a new
        /// header with empty customer and detail lists in State Insert. A stored reservation is
        /// only marked State Update, and its header fields are not overwritten from rez.
        /// </summary>
        protected Reservation CreateNew(Data.ReservationDto rez) {
            Reservation result = new Reservation();
            result = _client.GetReservationByVoucher(rez.Voucher, rez.OperatorId);
            if(result==null){
                result = new Reservation();
                result.State = State.Insert;
                result.RecId = 0;
                result.OperatorId = rez.OperatorId;
                result.Authority = rez.Authority;
                result.BeginDate = rez.BeginDate;
                result.EndDate = rez.EndDate;
                result.Voucher = rez.Voucher;
                result.ReservationCustomers = new List<ReservationCustomer>();
                result.ReservationDetails = new List<ReservationDetail>();
            }
            else {
                result.State = State.Update;
            }

            // Each incoming customer is merged by SourceId: a stored customer with the same
            // SourceId is reused, and any other customer is added as new. In both cases the
            // personal and transfer fields below are overwritten from the DTO.
            foreach (var item in rez.Customers) {
                var guest = new ReservationCustomer() { Customer = new Customer() };
                // Stored reservation customers must carry a non-null Customer for this lookup.
                var guest2 = result.ReservationCustomers.Where(cl => cl.Customer.SourceId == item.SourceId).FirstOrDefault();
                if(string.IsNullOrEmpty(item.SourceId)) {//Customer source Id alanı dolu olmayanlar Web'den üzerine yazılacaklar
                    guest2 = null;
                }

                if (guest2!=null) {// DB de mevcut ise
                    guest = guest2;
                    guest.Customer.State = State.Update;
                    guest.State = State.Update;
                    // A matched customer that was never given a positive RecId is still sent as an
                    // insert.
                    if ((guest.Customer.RecId <= 0)) {
                        guest.Customer.State = State.Insert;
                        guest.State = State.Insert;
                    }
                }
                else {
                    guest.Customer.State = State.Insert;
                    // A new guest takes its customer id from the DTO's Id.
                    guest.Customer.RecId = item.Id;

                    guest.Customer.SourceId = item.SourceId;
                    guest.State = State.Insert;
                    guest.RecId = 0;
                }
               
                guest.Customer.FirstName = item.FirstName;
                guest.Customer.LastName = item.LastName;
                guest.Customer.BirthDate = item.BirthDate;
                guest.Customer.PassNo = item.PassportNo;
                guest.Customer.PassSerialNo = item.PassportSerialNo;
                guest.Customer.Titler = item.Title;
                guest.Customer.Age = (byte)item.Age;
                guest.Customer.Country = item.CountryId;
                // CalcAge is 1 only when the birth date equals today's date; any other date gives
                // 0.
                if (Convert.ToDateTime(guest.Customer.BirthDate) == DateTime.Today) {
                    guest.Customer.CalcAge = 1;
                }
                else {
                    guest.Customer.CalcAge = 0;
                }
                // StartsWith also matches titles such as "Mrs", so an age of 0 becomes null for
                // these guests, while child and infant ages of 0 are kept.
                if(guest.Customer.Titler.StartsWith("Mr") && ((guest.Customer.Age ?? 0) == 0)){
                    guest.Customer.Age = null;
                }
                guest.CustomerId = guest.Customer.RecId;
                guest.SrcTransferType = item.ArrivalTransferTypeId;
                guest.TrgTransferType = item.DepartureTransferTypeId;
                guest.SrcTransferDate = rez.BeginDate;
                guest.TrgTransferDate = rez.EndDate;
                // These flags are only ever set to 1 here, so a reused customer keeps a flag that
                // was already 1 even if the DTO no longer has that airport.
                if (item.ArrivalAirPortId.GetValueOrDefault() > 0) {
                    guest.SrcTransfer = 1;
                }
                if (item.DepartureAirPortId.GetValueOrDefault() > 0) {
                    guest.TrgTransfer = 1;
                }
                // A flight code not yet known creates a flight through GetFlightList, and its
                // RecId becomes the guest's flight id.
                if (!string.IsNullOrEmpty(item.ArrivalFlight))
                    guest.SrcFlightId = GetFlightList(item.ArrivalFlight,0,0,item.ArrivalAirPortId.GetValueOrDefault()).RecId;
                if (!string.IsNullOrEmpty(item.DepartureFlight))
                    guest.TrgFlightId = GetFlightList(item.DepartureFlight,1,item.DepartureAirPortId.GetValueOrDefault(),0).RecId;


                // Reused customers are already in the list, so only new ones are added.
                if (guest2==null)
                    result.ReservationCustomers.Add(guest);
            }
            // Every customer is linked to the header, including RecId 0 for a new reservation.
            // Clearing the customer's own collections keeps those back-references out of the saved
            // graph.
            foreach(var cus in result.ReservationCustomers){
                cus.ReservationId = result.RecId;
                cus.Reservation = result;
                if(cus.Customer!=null){
                    cus.Customer.ReservationCustomers = null;
                    cus.Customer.ReservationDetailCustomers = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds one room of a reservation: it resolves contracts, copies the booking fields into
        /// both their buy and sale forms, builds the room's customers, then prices the room.
        /// Pricing is done once with purchase contracts and once with sale contracts.
        /// </summary>
        protected ReservationDetail CreateRoom(Data.ReservationDetailDto res) {
            ReservationDetail result = new ReservationDetail();
            result.State = State.Insert;

            // If either the purchase or the sale contract is 0, all eight contract fields come
            // from lookups, so a given purchase contract is replaced too. A lookup that returns
            // nothing leaves its fields at their defaults.
            if(res.ContractId == 0 || res.SaleContractId == 0) {
                List<int> purContractIds = FindContract(0, res);
                List<int> saleContractIds = FindContract(1, res);
                if (purContractIds.Any()) {
                    result.ContractId = purContractIds[0];
                    result.BuyInvContractId = purContractIds[0];
                    if (purContractIds.Count > 1) {
                        result.ContractId2 = purContractIds[1];
                        result.BuyInvContractId2 = purContractIds[1];
                    }
                }

                if (saleContractIds.Any()) {
                    result.SaleContractId = saleContractIds[0];
                    result.SaleInvContractId = saleContractIds[0];
                    if (saleContractIds.Count > 1) {
                        result.SaleContractId2 = saleContractIds[1];
                        result.SaleInvContractId2 = saleContractIds[1];
                    }
                }
            }
            else {
                result.ContractId = res.ContractId;
                result.BuyInvContractId = res.BuyInvContractId;
                result.ContractId2 = res.ContractId2;
                result.BuyInvContractId2 = res.BuyInvContractId2;
                result.SaleContractId = res.SaleContractId;
                result.SaleInvContractId = res.SaleInvContractId;
                result.SaleContractId2 = res.SaleContractId2;
                result.SaleInvContractId2 = res.SaleInvContractId2;
            }

            // The accommodation type is set to the adult count, here and in the buy and sale
            // copies further down.
            result.AccommodationType = ((byte)res.Adult);
            result.Adult = (short)res.Adult;
            result.Child = (short)res.Child;
            result.Baby = (short)res.Baby;
            result.Quata = 1;
            result.OperatorRemark = res.OperatorRemark;
            result.sourceStringId = res.SourceId;
            result.HotelId = res.HotelId;
            result.BuyOperatorId = res.OperatorId;
            result.SaleOperatorId = res.OperatorId;
            result.CheckinDate = res.CheckinDate;
            result.CheckOutDate = res.CheckoutDate;
            result.RoomTypeId=res.RoomId;
            result.BoardId = res.BoardId;
            result.BuyBoardId = res.BoardId;
            result.SaleBoardId = res.BoardId;
            result.BuyBabyFree = false;
            result.SaleBabyFree = false;
            // A room count of 0 is stored as 1, so the price totals below are multiplied by at
            // least 1.
            result.RoomNumber = (short)(res.RoomNumber == 0 ? 1 : res.RoomNumber);
            result.Authority = res.Authority;
            result.RecordDate = DateTime.Now;
            result.RecordSource = 1;
            result.HtConfirme = 5;
            result.OpConfirme = 5;
            result.PrintState = 1;
            result.InvoiceSale = 1;
            result.InvoicePurchase = 1;
            // A null type becomes 0, and a SlrTuru equal to the fixed literal forces the type to
            // 2.
            result.ReservationType = (byte)(res.ReservationType??0);
            if (res.SlrTuru == "Değişiklik")
                result.ReservationType = (byte)2;
            result.BuySaleDate = res.SaleDate;
            result.SaleDate = res.SaleDate;
            result.BuyHotelId=res.HotelId;
            result.SaleHotelId = res.HotelId;
            result.BuyCheckinDate = res.CheckinDate;
            result.SaleCheckOutDate = res.CheckoutDate;
            result.BuyCheckOutDate = res.CheckoutDate;
            result.SaleCheckinDate = res.CheckinDate;
            result.BuyInvoice = 1;
            result.SaleInvoice = 1;
            result.Code1 = res.Code1;
            result.Code2 = res.Code2;
            result.Code3 = res.Code3;

            result.SourceOrderId = res.SourceOrderId;

            result.Remark = res.ReservationRemark;
            result.HotelRemark = res.HotelRemark;

            result.BuyChild = (short)res.Child;
            result.SaleChild = (short)res.Child;
            result.BuyAccommodationType = (byte)res.Adult;
            result.SaleAccommodationType = (byte)res.Adult;
            result.BuyRoomTypeId = res.RoomId;
            result.SaleRoomTypeId = res.RoomId;
            // The status is 1, or 4 when the DTO is an option.
            result.ReservationStatus = 1;
            if(res.IsOption) {
                result.ReservationStatus = 4;
            }
            
            result.BuyBoardId = res.BoardId;
            result.Balloon = 0;
            result.RecordSource = 1;
            
            result.ReservationDetailCustomers = new List<ReservationDetailCustomer>();
            // The room's customers must exist before pricing, because the price loops write
            // per-person amounts onto them.
            result.ReservationDetailCustomers = CreateRoomCustomers(res);

            // Type 3 rooms return here, so they get no amounts, no daily rows, and no back-link
            // from their customers to this detail.
            if (result.ReservationType == 3)
                return result;

            // These ages are collected in DTO order and sent with the price request.
            var childAges = res.Customers.Where(r => r.Title == "Chd" || r.Title=="Inf").Select(r => r.Age).ToList();

            double Amount = 0; double SaleAmount = 0;
            
            // This is the purchase request: buySale 0, the purchase contract ids, and stop-sale
            // checking on; its child count includes babies.
            SearchHotelsRequest request = new SearchHotelsRequest() { 
                operatorId = res.OperatorId.GetValueOrDefault(), buySale = 0, beginDate = res.CheckinDate, endDate=res.CheckoutDate,
                hotelId = res.HotelId, pax=res.Adult, childs = res.Child + res.Baby, childInfo = childAges, boardId=res.BoardId, hotelRoomTypeId=res.RoomId,
                saleDate = res.SaleDate, buySaleDate=res.SaleDate, contractId=result.ContractId.GetValueOrDefault(),contractId2=result.ContractId2.GetValueOrDefault(),includeDetail=true,
                customerRecord=true,stopSale=true
            };

            var priceLists = _client.SearchHotelPrice(request);
            // Each price list adds the sum of its non-extra daily amounts times the room count;
            // for example 3 days at 40 with 2 rooms adds 240.
            foreach(var prc in priceLists) {
                // A stop-sale remark in any price list sets the stop-sale flag.
                result.StopSale = result.StopSale || !string.IsNullOrEmpty(prc.StopSaleRemark);
                if (prc.Detail!=null){
                    double tempPrice = prc.Detail.Where(r => r.Extra==0).Sum(r => r.Amount.GetValueOrDefault());
                    Amount += tempPrice * result.RoomNumber.GetValueOrDefault();
                }
                // A type 1 entry sets the same per-person price on every non-deleted adult whose
                // title contains "Mr", and a later type 1 entry overwrites an earlier one. A type
                // 2 entry targets one child or infant by its index in age order, so with ages 10
                // and 4, index 0 is the 4-year-old.
                foreach(var age in prc.PriceCustomer) {
                    if(age.Type==1) {
                        var customers = result.ReservationDetailCustomers.Where(r => r.State != State.Delete && r.Customer.Titler.Contains("Mr")).ToList();
                        foreach(var cus in customers) {
                            cus.BuyAmount = age.Price;
                            cus.BuyPacketExt = age.PacketExtraPrice;

                        }
                    }
                    if(age.Type==2) {
                        var customers = result.ReservationDetailCustomers.Where(r => r.State != State.Delete && (r.Customer.Titler=="Chd" || r.Customer.Titler=="Inf")).OrderBy(r=>r.Customer.Age).ToList();
                        customers[age.index].BuyAmount = age.Price;
                        customers[age.index].BuyPacketExt = age.PacketExtraPrice;
                    }
                }
                // Purchase daily rows are appended before the sale rows added below.
                CreateDailyDetail(prc, result, 0);
            }
            result.BuyAmount = Amount;


            // The same request object is reused for sale prices, changing only buySale, the two
            // contract ids and the stop-sale switch. StopSale therefore reflects only the purchase
            // results.
            request.buySale = 1;
            request.contractId = result.SaleContractId.GetValueOrDefault();
            request.contractId2 = result.SaleContractId2.GetValueOrDefault();
            request.stopSale = false;

            priceLists = _client.SearchHotelPrice(request);

            // The sale lists are handled the same way as the purchase lists, but fill the sale
            // amounts and add daily rows with buysale 1.
            foreach (var prc in priceLists) {
                if(prc.Detail != null) {
                    double tempPrice = prc.Detail.Where(r => r.Extra==0).Sum(r => r.Amount.GetValueOrDefault());
                    SaleAmount += tempPrice * result.RoomNumber.GetValueOrDefault();
                }
                foreach (var age in prc.PriceCustomer) {
                    if (age.Type == 1) {
                        var customers = result.ReservationDetailCustomers.Where(r => r.State != State.Delete && r.Customer.Titler.Contains("Mr")).ToList();
                        foreach (var cus in customers) {
                            cus.SaleAmount = age.Price;
                            cus.SalePacketExt = age.PacketExtraPrice;
                        }
                    }
                    if (age.Type == 2) {
                        var customers = result.ReservationDetailCustomers.Where(r => r.State != State.Delete && (r.Customer.Titler == "Chd" || r.Customer.Titler == "Inf")).OrderBy(r => r.Customer.Age).ToList(); ;
                        customers[age.index].SaleAmount = age.Price;
                        customers[age.index].SalePacketExt = age.PacketExtraPrice;
                    }
                }
                CreateDailyDetail(prc, result, 1);
            }
            // The sale total is stored both as the amount and as the first price.
            result.Amount = SaleAmount;
            result.FirstPrice = SaleAmount;

        
            // Links each room customer to this detail, using RecId 0 while the detail is new; Save
            // clears these links again before sending.
            foreach (var item in result.ReservationDetailCustomers) {
                item.ReservationDetailId = result.RecId;
                item.ReservationDetail = result;
            }
            return result;
        }

        /// <summary>
        /// Builds a fresh customer list with every guest in State Insert and no merging by
        /// SourceId. Unlike CreateNew, it copies no passport or country fields, and transfer flags
        /// follow whether an airport id is given.
        /// </summary>
        protected List<ReservationCustomer> CreateCustomers(Data.ReservationDto res) {
            List<ReservationCustomer> result = new List<ReservationCustomer>();
            foreach (var item in res.Customers) {
                var guest = new ReservationCustomer() { Customer = new Customer() };
                guest.Customer.FirstName = item.FirstName;
                guest.Customer.LastName = item.LastName;
                guest.Customer.BirthDate = item.BirthDate;
                guest.Customer.Titler = item.Title;
                guest.Customer.State = State.Insert;
                guest.Customer.RecId = item.Id;
                if (Convert.ToDateTime(guest.Customer.BirthDate) == DateTime.Today) {
                    guest.Customer.CalcAge = 1;
                }
                else {
                    guest.Customer.CalcAge = 0;
                }
                
                guest.Customer.SourceId = item.SourceId;
                guest.Customer.Age = (byte)item.Age;
                if (guest.Customer.Titler.StartsWith("Mr") && ((guest.Customer.Age ?? 0)==0)) {
                    guest.Customer.Age = null;
                }
                guest.CustomerId = guest.Customer.RecId;
                guest.SrcTransferType = item.ArrivalTransferTypeId;
                guest.TrgTransferType = item.DepartureTransferTypeId;
                guest.State = State.Insert;
                guest.RecId = 0;
                guest.SrcTransferDate = res.BeginDate;
                guest.TrgTransferDate = res.EndDate;
                if (item.ArrivalAirPortId.GetValueOrDefault() > 0)
                    guest.SrcTransfer = 1;
                if (item.DepartureAirPortId.GetValueOrDefault() > 0)
                    guest.TrgTransfer = 1;
                if (!string.IsNullOrEmpty(item.ArrivalFlight))
                    guest.SrcFlightId = GetFlightList(item.ArrivalFlight,0,0,item.ArrivalAirPortId.GetValueOrDefault()).RecId;
                if (!string.IsNullOrEmpty(item.DepartureFlight))
                    guest.TrgFlightId = GetFlightList(item.DepartureFlight,1,item.DepartureAirPortId.GetValueOrDefault(),0).RecId;

                result.Add(guest);
            }
            return result;
        }

        /// <summary>
        /// Builds the room's customers from the detail DTO. The operator list is fetched once per
        /// call and matched to the DTO's operator.
        /// </summary>
        protected List<ReservationDetailCustomer> CreateRoomCustomers(Data.ReservationDetailDto res) {
            List<ReservationDetailCustomer> result = new List<ReservationDetailCustomer>();
            Operator opr = _client.GetOperatorlist().FirstOrDefault(r => r.RecId == res.OperatorId);
            foreach (var item in res.Customers) {
                var customer = new ReservationDetailCustomer(){ Customer = new Customer()};
                customer.Customer.FirstName = item.FirstName;
                customer.Customer.LastName = item.LastName;
                customer.Customer.BirthDate = item.BirthDate;
                customer.Customer.Titler = item.Title;
                customer.Customer.State = State.Insert;
                customer.Customer.RecId = item.Id;
                if (Convert.ToDateTime(customer.Customer.BirthDate) == DateTime.Today) {
                    customer.Customer.CalcAge = 1;
                }
                else {
                    customer.Customer.CalcAge = 0;
                }
                customer.Customer.Age = (byte)item.Age;
                customer.Customer.SourceId = item.SourceId;
                customer.Customer.Country = item.CountryId;
                if (customer.Customer.Titler.StartsWith("Mr") && ((customer.Customer.Age ?? 0)==0)) {
                    customer.Customer.Age = null;
                }
                customer.CustomerId = customer.Customer.RecId;
                customer.SrcTransferType = item.ArrivalTransferTypeId;
                customer.TrgTransferType = item.DepartureTransferTypeId;
                customer.State = State.Insert;
                customer.RecId = 0;
                customer.SrcTransferDate = res.CheckinDate;
                customer.TrgTransferDate = res.CheckoutDate;
                // Transfer flags here come from the DTO's booleans, and NoTransfer clears both
                // flags regardless of them.
                if (item.HasArrivalTransfer)
                    customer.SrcTransfer = 1;
                if (item.HasDepartureTransfer)
                    customer.TrgTransfer = 1;
                if(res.NoTransfer) {
                    customer.SrcTransfer = 0;
                    customer.TrgTransfer = 0;
                }
                if (!string.IsNullOrEmpty(item.ArrivalFlight))
                    customer.SrcFlightId = GetFlightList(item.ArrivalFlight,0,0,item.ArrivalAirPortId.GetValueOrDefault()).RecId;
                if (!string.IsNullOrEmpty(item.DepartureFlight))
                    customer.TrgFlightId = GetFlightList(item.DepartureFlight,1,item.DepartureAirPortId.GetValueOrDefault(),0).RecId;

                // The operator's defaults fill only values that are still 0 at this point. Because
                // the flight lookups run first, the operator's flights are used only when there is
                // no flight code or when the created flight kept RecId 0.
                if(opr != null && (customer.SrcTransferType.GetValueOrDefault()==0)) {
                    customer.SrcTransferType = opr.TransferType.GetValueOrDefault();
                }
                if (opr != null && (customer.TrgTransferType.GetValueOrDefault() == 0)) {
                    customer.TrgTransferType = opr.TransferType.GetValueOrDefault();
                }
                if (opr != null && (customer.SrcFlightId.GetValueOrDefault() == 0)) {
                    customer.SrcFlightId = opr.ArrivalFlight.GetValueOrDefault();
                }
                if (opr != null && (customer.TrgFlightId.GetValueOrDefault() == 0)) {
                    customer.TrgFlightId = opr.DepartureFlight.GetValueOrDefault();
                }
                result.Add(customer);
            }
            return result;
        }

        /// <summary>
        /// Builds a staging header that always starts as a new insert and holds the operator as its
        /// name text; the DTO's Region is stored in Remark. No lookup by voucher is made.
        /// </summary>
        protected TempReservation CreateTempNew(Data.ReservationDto rez) {
            TempReservation result = new TempReservation();
            result = new TempReservation();
            result.State = State.Insert;
            result.RecId = 0;
            result.Operator = rez.OperatorName;
            result.Voucher = rez.Voucher;
            result.Status = 0;
            result.Remark = rez.Region;
            return result;
        }

        /// <summary>
        /// Builds a staging room that holds hotel, room and board as name text rather than ids.
        /// Baby is always 0 and RoomNumber is always 1, whatever the DTO says, and the DTO's RecId
        /// becomes the text SourceId.
        /// </summary>
        protected TempReservationDetail CreateTempRoom(Data.ReservationDetailDto res) {
            TempReservationDetail result = new TempReservationDetail();
            result.State = State.Insert;

            result.Adult = res.Adult;
            result.Child = res.Child;
            result.Baby = 0;

            result.Hotel = res.HotelName;
            result.StateType = res.ReservationType;
            result.CheckinDate = res.CheckinDate;
            result.CheckOutDate = res.CheckoutDate;
            result.RoomType = res.RoomName;
            result.Board = res.Board;
            result.OperatorRemark = res.OperatorRemark;
            result.RoomNumber = 1;
            result.SaleDate = res.SaleDate;
            result.SourceId = res.RecId.ToString();
            result.TempReservationCustomers = new List<TempReservationCustomer>();
            result.TempReservationCustomers = CreateTempRoomCustomers(res);

            return result;
        }


        /// <summary>
        /// Like CreateCustomers, but reads a detail DTO, fixes both transfer types at 1, and takes
        /// the customer id from each item's RecId instead of its Id.
        /// </summary>
        protected List<ReservationCustomer> CreateTempCustomers(Data.ReservationDetailDto res) {
            List<ReservationCustomer> result = new List<ReservationCustomer>();
            foreach (var item in res.Customers) {
                var guest = new ReservationCustomer() { Customer = new Customer() };
                guest.Customer.FirstName = item.FirstName;
                guest.Customer.LastName = item.LastName;
                guest.Customer.BirthDate = item.BirthDate;
                guest.Customer.Titler = item.Title;
                guest.Customer.State = State.Insert;
                guest.Customer.RecId = item.RecId;
                if (Convert.ToDateTime(guest.Customer.BirthDate) == DateTime.Today) {
                    guest.Customer.CalcAge = 1;
                }
                else {
                    guest.Customer.CalcAge = 0;
                }
                guest.Customer.Age = (byte)item.Age;
                guest.CustomerId = guest.Customer.RecId;
                guest.SrcTransferType = 1;
                guest.TrgTransferType = 1;
                guest.State = State.Insert;
                guest.RecId = 0;
                guest.SrcTransferDate = res.CheckinDate;
                guest.TrgTransferDate = res.CheckoutDate;
                if (item.ArrivalAirPortId.GetValueOrDefault() > 0)
                    guest.SrcTransfer = 1;
                if (item.DepartureAirPortId.GetValueOrDefault() > 0)
                    guest.TrgTransfer = 1;

                if (!string.IsNullOrEmpty(item.ArrivalFlight))
                    guest.SrcFlightId = GetFlightList(item.ArrivalFlight,0,0,item.ArrivalAirPortId.GetValueOrDefault()).RecId;
                if (!string.IsNullOrEmpty(item.DepartureFlight))
                    guest.TrgFlightId = GetFlightList(item.DepartureFlight,1,item.DepartureAirPortId.GetValueOrDefault(),0).RecId;

                result.Add(guest);
            }
            return result;
        }

        /// <summary>
        /// Builds flat staging customers that keep flight codes, endpoints and transfer types as
        /// the DTO's text values, with the DTO's Id as the text SourceId.
        /// </summary>
        protected List<TempReservationCustomer> CreateTempRoomCustomers(Data.ReservationDetailDto res) {
            List<TempReservationCustomer> result = new List<TempReservationCustomer>();
            foreach (var item in res.Customers) {
                TempReservationCustomer customer = new TempReservationCustomer();
                customer.FirstName = item.FirstName;
                customer.LastName = item.LastName;
                customer.BirthDate = item.BirthDate;
                customer.PassNo = item.PassportNo;
                customer.PassSerial = item.PassportSerialNo;
                customer.SourceId = item.Id.ToString();
                customer.Title = item.Title;
                customer.State = State.Insert;
                customer.RecId = 0;
                // Inside this loop res.Customers is non-null and non-empty, so every customer gets
                // the first customer's arrival and departure times, falling back to the check-in
                // and check-out dates when those are null.
                customer.ArrFlightDateTime = res.Customers != null ? res.Customers.Count() > 0 ? res.Customers[0].ArrDate ?? res.CheckinDate : res.CheckinDate : res.CheckinDate;
                customer.DepFlightDateTime = res.Customers != null ? res.Customers.Count() > 0 ? res.Customers[0].DeppDate ?? res.CheckoutDate : res.CheckoutDate : res.CheckoutDate;
                customer.DepFlightCode = item.DepartureFlight;
                customer.ArrFlightCode = item.ArrivalFlight;
                customer.ArrFlightFrom = item.ArrivalAirport;
                customer.ArrFlightTo = item.ArrivalHotel;
                customer.DepFlightFrom = item.DepartureHotel;
                customer.DepFlightTo = item.DepartureAirPort;
                customer.ArrFlightType = item.ArrivalTransferType;
                customer.DepFlightType = item.DepartureTransferType;
                customer.HasArrivalTransfer = item.HasArrivalTransfer;
                customer.HasDepartureTransfer = item.HasDepartureTransfer;
                result.Add(customer);
            }
            return result;
        }


    }
}
