/*
 * Turns a reservation export read from an XML file into ReservationDto objects, then checks and
 * stores them through the inherited reservation service members. GetReservations loads the file
 * and maps each Reservation element into intermediate model objects. It turns every sub-service
 * into a room, matching its operator, hotel, room type, board and airports against lookup lists
 * held on Defination. SaveReservation takes one such DTO, runs Validate on each room, builds
 * entities with the inherited CreateNew and CreateRoom, and saves them only if every room passes.
 * Validate asks the REST client whether the buy and sale contracts price the room, passing the
 * children's ages as six slots built by YasHesapla.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Renlator.Agency.Data;
using Integrations = Renlator.Agency.Integrations;
using WebClient = Renlator.Agency.WebApiClient;
using WebApi = Renlator.Agency.Integrations.Contracts;
using GwServices = Renlator.Agency.Integrations.Model;
using Renlator.Agency.Integrations.Configs;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Reservation source that reads its bookings from a configured XML file rather than calling a
    /// remote booking API, and writes them through the base service's create and save members.
    /// </summary>
    public class AtcoreReservationService : WebApi.ReservationService
    {
        /// <summary>
        /// Typed view of the integration config; GetReservations reads the XML file path from it.
        /// </summary>
        AtcoreIntegrationConfig _config;
        /// <summary>
        /// Calls Config after the base constructor so that _config is set before any reservation is
        /// read.
        /// </summary>
        public AtcoreReservationService(WebClient.RestClient client, IIntegrationConfig config) : base(client, config)
        {
            Config(config);
        }

        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            throw new NotImplementedException();
        }

        public override void Config(IIntegrationConfig config)
        {
            // A direct cast, so a config of any other type throws InvalidCastException here rather
            // than later in GetReservations.
            _config = (AtcoreIntegrationConfig)config;
        }
        /// <summary>
        /// Builds one ReservationDto per Reservation element, with one room per sub-service and one
        /// customer per passenger in it. Lookups that find nothing leave the matching ids unset,
        /// and Validate reports any that are zero.
        /// </summary>
        public override List<ReservationDto> GetReservations()
        {
            string xmlFilePath = _config.FilePath;
            // The reservations authority is fetched once and cached on Defination for later calls.
            // If no entry has FormName "Reservations" it stays null, and reading its RecId further
            // down throws.
            if (Defination.Authority == null)
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");
            // Loads the whole file into memory; a missing file or malformed XML throws before
            // anything is mapped.
            XElement res = XElement.Load(xmlFilePath);

            #region Mapping
            // Elements read with .Value directly are required, and a missing one throws
            // NullReferenceException. The checked ones fall back to defaults, so a passenger with
            // no Pax_Tp, Gender, names or Age maps to an ADU of gender M, aged 0, named No Name.
            // Memo and Flight take only the first matching element, or null when there is none.
            // PreServices repeats the same shape for Prev_Service elements.
            var reservations = res.Elements("Reservation").Select(e => new GwServices.Reservation
            {
                Res_Id = e.Element("Res_Id").Value,
                Bkg_Sts = e.Element("Bkg_Sts").Value,
                Booking_Date = e.Element("Booking_Date").Value,
                Lead_Pax_Name = e.Element("Lead_Pax_Name").Value,
                Services = e.Elements("Services").Elements("Service").Select(t => new GwServices.Services
                {
                    Accom_Cd = t.Element("Accom_Cd").Value,
                    Accom_Name = t.Element("Accom_Name").Value,
                    Cty3_Name = t.Element("Cty3_Name").Value,
                    Prom_Cd = t.Element("Prom_Cd").Value,
                    Sub_Services = t.Elements("Sub_Services").Elements("Sub_Service").Select(a => new Model.Sub_Service
                    {
                        Rm_Cd = a.Element("Rm_Cd").Value,
                        Rm_Name = a.Element("Rm_Name").Value,
                        St_Dt = a.Element("St_Dt").Value,
                        End_Dt = a.Element("End_Dt").Value,
                        Ser_Len = a.Element("Ser_Len").Value,
                        Bb_Cd = a.Element("Bb_Cd").Value,
                        Bb_Name = a.Element("Bb_Name").Value,
                        Memo = a.Elements("Ser_Memos").Select(r => new Model.Ser_Memos { Description = r.Element("Memo_Des") != null ? r.Element("Memo_Des").Value : "" }).FirstOrDefault(),
                        Flight = a.Elements("Ser_Flight_Details").Elements("Ser_Flight_Detail").Select(r => new Model.FlightDetail
                        {
                            Flt_Out = r.Element("Flt_Out") != null ? r.Element("Flt_Out").Value : "",
                            Flt_Out_Arr = r.Element("Flt_Out_Arr_Tm") != null ? r.Element("Flt_Out_Arr_Tm").Value : "",
                            Flt_In = r.Element("Flt_In") != null ? r.Element("Flt_In").Value : "",
                            Flt_In_Dep_Tm = r.Element("Flt_In_Dep_Tm") != null ? r.Element("Flt_In_Dep_Tm").Value : ""
                        }).FirstOrDefault(),
                        Pessangers = a.Elements("Sub_Service_Paxs").Elements("Passenger").Select(g => new Model.Sub_Service_Paxs
                        {
                            Pax_Id = g.Element("Pax_Id").Value,
                            Pax_Tp = g.Element("Pax_Tp") != null ? g.Element("Pax_Tp").Value : "ADU",
                            Title = g.Element("Title") != null ? g.Element("Title").Value : "Mr",
                            Forename = g.Element("Forename") != null ? g.Element("Forename").Value : "No",
                            Surname = g.Element("Surname") != null ? g.Element("Surname").Value : "Name",
                            Gender = g.Element("Gender") != null ? g.Element("Gender").Value : "M",
                            Dt_Birth = g.Element("Dt_Birth") != null ? g.Element("Dt_Birth").Value : "",
                            Age = g.Element("Age") != null ? g.Element("Age").Value : "0"
                        }).ToList()
                    }).ToList()
                }).ToList(),
                PreServices = e.Elements("Services").Elements("Prev_Service").Select(t => new GwServices.Services
                {
                    Accom_Cd = t.Element("Accom_Cd").Value,
                    Accom_Name = t.Element("Accom_Name").Value,
                    Cty3_Name = t.Element("Cty3_Name").Value,
                    Prom_Cd = t.Element("Prom_Cd").Value,
                    Sub_Services = t.Elements("Sub_Services").Elements("Sub_Service").Select(a => new Model.Sub_Service
                    {
                        Rm_Cd = a.Element("Rm_Cd").Value,
                        Rm_Name = a.Element("Rm_Name").Value,
                        St_Dt = a.Element("St_Dt").Value,
                        End_Dt = a.Element("End_Dt").Value,
                        Ser_Len = a.Element("Ser_Len").Value,
                        Bb_Cd = a.Element("Bb_Cd").Value,
                        Bb_Name = a.Element("Bb_Name").Value,
                        Memo = a.Elements("Ser_Memos").Select(r => new Model.Ser_Memos { Description = r.Element("Memo_Des") != null ? r.Element("Memo_Des").Value : "" }).FirstOrDefault(),
                        Flight = a.Elements("Ser_Flight_Details").Elements("Ser_Flight_Detail").Select(r => new Model.FlightDetail
                        {
                            Flt_Out = r.Element("Flt_Out") != null ? r.Element("Flt_Out").Value : "",
                            Flt_Out_Arr = r.Element("Flt_Out_Arr_Tm") != null ? r.Element("Flt_Out_Arr_Tm").Value : "",
                            Flt_In = r.Element("Flt_In") != null ? r.Element("Flt_In").Value : "",
                            Flt_In_Dep_Tm = r.Element("Flt_In_Dep_Tm") != null ? r.Element("Flt_In_Dep_Tm").Value : ""
                        }).FirstOrDefault(),
                        Pessangers = a.Elements("Sub_Service_Paxs").Elements("Passenger").Select(g => new Model.Sub_Service_Paxs
                        {
                            Pax_Id = g.Element("Pax_Id").Value,
                            Pax_Tp = g.Element("Pax_Tp") != null ? g.Element("Pax_Tp").Value : "ADU",
                            Title = g.Element("Title") != null ? g.Element("Title").Value : "Mr",
                            Forename = g.Element("Forename") != null ? g.Element("Forename").Value : "No",
                            Surname = g.Element("Surname") != null ? g.Element("Surname").Value : "Name",
                            Gender = g.Element("Gender") != null ? g.Element("Gender").Value : "M",
                            Dt_Birth = g.Element("Dt_Birth") != null ? g.Element("Dt_Birth").Value : "",
                            Age = g.Element("Age") != null ? g.Element("Age").Value : "0"
                        }).ToList()
                    }).ToList()
                }).ToList()
            }).ToList();
            #endregion
            // Refreshed from the client on every call, unlike the authority, which is fetched only
            // once.
            Defination.Operators = _client.GetOperatorlist();
            List<ReservationDetailDto> roomList = new List<ReservationDetailDto>();
            // Temporary ids count up from int.MinValue across all reservations in this call, so
            // they stay negative. A room takes the current value, its first customer the same
            // value, and each further customer the next one, with one extra step after each room.
            // For example, two rooms of two passengers get room ids MinValue and MinValue+3.
            int recId = int.MinValue;
            List<ReservationDto> list = new List<ReservationDto>();
            foreach (var reservation in reservations)
            {
                ReservationDto resDto = new ReservationDto { Voucher = reservation.Res_Id };
                // For status CNX the Prev_Service entries replace the services, and the rooms
                // built from them get ReservationType 3, which SaveReservation rejects.
                if (reservation.Bkg_Sts == "CNX")
                {
                    reservation.Services = reservation.PreServices;
                }
                foreach (var srv in reservation.Services)
                {
                    // Overwritten for each service, so with several services the reservation shows
                    // the last service's promoter code.
                    resDto.OperatorName = srv.Prom_Cd;
                    foreach (var sub_srv in srv.Sub_Services)
                    {
                        //odalar
                        ReservationDetailDto room = new ReservationDetailDto()
                        {
                            Voucher = reservation.Res_Id,
                            Operator = srv.Prom_Cd,
                            HotelName = srv.Accom_Name,
                            CheckinDate = Convert.ToDateTime(sub_srv.St_Dt),
                            CheckoutDate = Convert.ToDateTime(sub_srv.End_Dt),
                            Board = sub_srv.Bb_Name,
                            RoomName = sub_srv.Rm_Cd,
                            ReservationType = reservation.Bkg_Sts == "CNX" ? 3 : 1,
                            RecId = recId,
                            SaleDate = Convert.ToDateTime(reservation.Booking_Date)
                        };
                        // Per-room passenger counts, fed by the title rule below and stored on the
                        // room after the passenger loop.
                        byte adult = 0;
                        byte child = 0;
                        room.OperatorRemark = sub_srv.Memo != null ? sub_srv.Memo.Description : "";
                        // The promoter code maps to an operator id through the last matching
                        // CrossOperators entry. With no entry the id stays 0, which finds an
                        // operator only if one has RecId 0.
                        CrossOperator dbOperator = Defination.CrossOperators.LastOrDefault(r => r.OperatorText == room.Operator);
                        int operatorId = 0;
                        if (dbOperator != null)
                            operatorId = dbOperator.OperatorId.GetValueOrDefault();
                        Operator op = Defination.Operators.FirstOrDefault(r => r.RecId == operatorId);
                        // Without an operator the room is still built but carries a message, and
                        // the operator's flight, airport, confirm and transfer defaults below are
                        // skipped.
                        if (op == null)
                        {
                            resDto.OperatorId = 0;
                            room.OperatorId = 0;
                            room.IntegrationMessage = "Operator bulunamadı";
                        }
                        foreach (var pax in sub_srv.Pessangers)
                        {
                            //müşteriler

                            #region  Flight/Transfer Islemleri

                            string aAirPort = "??", dAirPort = "??";
                            // The "??" placeholders remain when the sub-service has no flight
                            // detail.
                            string aFlight = "??", dFlight = "??";
                            int aAirPortId = 0, dAirPortId = 0;

                            if (sub_srv.Flight != null)
                            {
                                string flightArr = sub_srv.Flight.Flt_Out;
                                string[] arrFlightData = flightArr.Split('/');
                                // Example: Flt_Out "AAA/BBB 10:00 XY123" splits at '/' into "AAA"
                                // and "BBB 10:00 XY123". Splitting the second part on spaces gives
                                // "BBB" as the region code and "XY123" as dFlight. Fewer than two
                                // '/' parts or fewer than three space tokens throws
                                // IndexOutOfRangeException, and repeated spaces add empty tokens
                                // that shift the positions.
                                string[] arrivalFlightInfo = arrFlightData[1].Trim().Split(' ');
                                dFlight = arrivalFlightInfo[2].Trim();

                                string flightDep = sub_srv.Flight.Flt_In;
                                // Flt_In follows the same layout. Here the text before the '/' is
                                // the departure region code, and the third token after it is the
                                // flight code. A one-way booking has an empty Flt_In and keeps "??".
                                string[] depFlightData = flightDep.Split('/');
                                if (!string.IsNullOrEmpty(flightDep))
                                {
                                    string[] departure = depFlightData[1].Trim().Split(' ');
                                    aFlight = departure[2].Trim();
                                }

                                // The arrival airport id comes from the region code after the '/'
                                // in Flt_Out, and the departure id from the text before the '/' in
                                // Flt_In. Codes with no CrossRegions match leave 0.
                                var crosRegioArr = Defination.CrossRegions.FirstOrDefault(x => x.OperatorRegionCode == arrivalFlightInfo[0].Trim());
                                if (crosRegioArr != null)
                                    aAirPortId = crosRegioArr.RegionRecId.GetValueOrDefault();

                                var crosRegioDep = Defination.CrossRegions.FirstOrDefault(x => x.OperatorRegionCode == depFlightData[0].Trim());
                                if (crosRegioDep != null)
                                    dAirPortId = crosRegioDep.RegionRecId.GetValueOrDefault();

                                // The airport texts are assigned crosswise: aAirPort takes the
                                // Flt_In code and dAirPort the Flt_Out code. The customer below
                                // then stores dAirPort as ArrivalAirport and aAirPort as
                                // DepartureAirPort.
                                aAirPort = depFlightData[0].Trim();
                                dAirPort = arrivalFlightInfo[0].Trim();
                            }
                            if (op != null)
                            {
                                // Both codes start as "??", so these operator defaults apply only
                                // when a parsed token is itself empty, not when the flight detail
                                // is missing.
                                if (string.IsNullOrEmpty(dFlight))
                                {
                                    var flight = Defination.Flights.FirstOrDefault(ss => ss.RecId == op.ArrivalFlight);
                                    if (flight != null)
                                        dFlight = flight.FlightCode;

                                }
                                if (string.IsNullOrEmpty(aFlight))
                                {
                                    var flight = Defination.Flights.FirstOrDefault(ss => ss.RecId == op.DepartureFlight);
                                    if (flight != null)
                                        aFlight = flight.FlightCode;
                                }
                                // When no region matched the arrival code, the operator's first
                                // airport fills both ids, overwriting any departure id found
                                // above.
                                if (aAirPortId == 0)
                                {
                                    var airPorts = op.OperatorAirPorts.FirstOrDefault();

                                    if (airPorts != null)
                                    {
                                        aAirPortId = airPorts.AirPortId.GetValueOrDefault();
                                        dAirPortId = aAirPortId;
                                    }
                                }
                            }

                            #endregion Flight/Transfer Islemleri

                            // Only ADU passengers of gender M or F become Mr or Mrs; every other
                            // combination, including an ADU of another gender, becomes Chd. For
                            // example, Pax_Tp "CHD" with Gender "F" gives Chd.
                            string title = (pax.Pax_Tp == "ADU" && pax.Gender == "M") ? "Mr" : (pax.Pax_Tp == "ADU" && pax.Gender == "F") ? "Mrs" : "Chd";

                            // Mr and Mrs both start with M and count as adults, while Chd counts
                            // as a child.
                            if (title.StartsWith("M"))
                            {
                                adult++;
                            }
                            if (title.StartsWith("C"))
                            {
                                child++;
                            }
                            // Names are cut to 30 characters, and an empty birth date becomes
                            // null. A non-numeric or empty Age throws FormatException from
                            // Convert.ToInt32. Every passenger of the room gets the same flight
                            // and airport values.
                            room.Customers.Add(new ReservationCustomerDto
                            {
                                Id = recId,
                                Title = title,
                                FirstName = pax.Forename.Length > 30 ? pax.Forename.Substring(0, 30) : pax.Forename,
                                LastName = pax.Surname.Length > 30 ? pax.Surname.Substring(0, 30) : pax.Surname,
                                BirthDate = string.IsNullOrEmpty(pax.Dt_Birth) ? (DateTime?)null : Convert.ToDateTime(pax.Dt_Birth),
                                Age = Convert.ToInt32(pax.Age),
                                ArrivalFlight = dFlight,
                                ArrivalAirport = dAirPort,
                                DepartureAirPort = aAirPort,
                                DepartureFlight = aFlight,
                                ArrivalAirPortId = aAirPortId,
                               DepartureAirPortId = dAirPortId                               
                            });
                            recId++;
                        }

                        recId++;
                        room.Adult = adult;
                        room.Child = child;
                        resDto.Authority = Defination.Authority.RecId;
                        room.Authority = Defination.Authority.RecId;
                        // Operator confirm defaults to 5 when unset. The operator's transfer type
                        // is set as both the arrival and departure transfer of every customer in
                        // the room.
                        if (op != null)
                        {
                            room.OperatorId = op.RecId;
                            room.OperatorConfirm = op.Confirme.GetValueOrDefault((byte)5);
                            room.Customers.ForEach(r =>
                            {
                                r.ArrivalTransferTypeId = op.TransferType.GetValueOrDefault();
                                r.DepartureTransferTypeId = op.TransferType.GetValueOrDefault();
                            });
                            resDto.OperatorId = op.RecId;
                        }
                        // Hotels match on the accommodation name, not Accom_Cd, taking the last
                        // CrossHotels entry whose OperatorHotelCode equals it.
                        var hotel = Defination.CrossHotels.LastOrDefault(r => r.OperatorHotelCode == room.HotelName);
                        // The room's customers are also collected on the reservation, after their
                        // transfer types have been set above.
                        resDto.Customers.AddRange(room.Customers);
                        if (hotel != null)
                        {
                            room.HotelId = hotel.HotelRecId;
                            var dbHotel = Defination.Hotels.LastOrDefault(r => r.RecId == room.HotelId);
                            // Requires the mapped hotel id to exist in Defination.Hotels;
                            // otherwise dbHotel is null and reading Region throws.
                            room.HotelRegionId = dbHotel.Region;
                            room.HotelConfirm = dbHotel.Confirme.GetValueOrDefault((byte)5);
                            // Room types are looked up per hotel by Rm_Cd (held in RoomName), and
                            // boards per hotel by Bb_Name. No match leaves RoomId or BoardId
                            // unset, which Validate reports.
                            var roomType = Defination.CrossRooms.LastOrDefault(r => r.OperatorGroupId == room.HotelId && r.OperatorRoomCode == room.RoomName);
                            if (roomType != null) room.RoomId = roomType.HotelRoomTypeRecId;
                            var board = Defination.CrossBoards.LastOrDefault(r => r.HotelRecId == hotel.HotelRecId && r.OperatorBoardCode == room.Board);
                            if (board != null) room.BoardId = board.BoardRecId;
                        }
                        resDto.Rooms.Add(room);

                    }
                }
                // The begin date is the earliest check-in and the end date the latest check-out
                // across the rooms. Min and Max throw when a reservation produced no rooms.
                resDto.BeginDate = resDto.Rooms.Min(r => r.CheckinDate);
                resDto.EndDate = resDto.Rooms.Max(r => r.CheckoutDate);
                list.Add(resDto);
            }
            return list;
        }

        /// <summary>
        /// Stores one reservation DTO from GetReservations and returns on the first problem with a
        /// single error and nothing saved. The problems are: a room of type 3, a voucher that
        /// CreateNew finds already stored, a room failing Validate, or a room without a buy or sale
        /// contract id. On success the DTO and its rooms are flagged as integrated.
        /// </summary>
        public override NotificationForWeb SaveReservation(ReservationDto res)
        {
            NotificationForWeb notification = new NotificationForWeb();
            // Cached on Defination in the same way as the reservations authority; this method only
            // fetches it.
            if (Defination.FlightAuthority == null)
                Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");
            if (res.Rooms.Any(r => r.ReservationType == 3))
            {
                notification.Errors.Add(new WebMessage { Description = "iptal rezervasyon" });
                return notification;
            }
            // A RecId above zero is taken to mean the reservation is already stored, so the
            // voucher is not imported twice.
            Reservation reservation = CreateNew(res);
            if (reservation.RecId > 0)
            {
                notification.Errors.Add(new WebMessage { Description = "Rezervasyon Daha Önce Aktarılmış" });
                return notification;
            }
            List<int> detailRefNumbers = new List<int>();
            foreach (var room in res.Rooms)
            {
                // Validate returns a message whose non-empty Description means failure, and the
                // first failing room ends the whole save.
                var errorNotification = Validate(room);
                if (!string.IsNullOrEmpty(errorNotification.Description))
                {
                    notification.Errors.Add(errorNotification);
                    return notification;
                }
                ReservationDetail roomNew = CreateRoom(room);
                roomNew.PrintState = 0;
                // Validate passed, so the description starts empty here. Missing both contracts
                // gives both messages, while a missing sale contract alone gives the sale message
                // with a leading space.
                if (roomNew.BuyInvContractId.GetValueOrDefault() == 0 || roomNew.SaleInvContractId.GetValueOrDefault() == 0)
                {
                    if (roomNew.BuyInvContractId.GetValueOrDefault() == 0)
                        errorNotification.Description = "Alış Kontratı bulunamadı";
                    if (roomNew.SaleInvContractId.GetValueOrDefault() == 0)
                        errorNotification.Description += " Satış Kontratı bulunamadı";
                    notification.Errors.Add(errorNotification);
                    return notification;

                }

                if (roomNew != null)
                    reservation.ReservationDetails.Add(roomNew);


            }
            // All rooms are added before a single Save call, and an ErrorType above zero is
            // treated as failure.
            var saveResult = Save(reservation);
            if (saveResult.ErrorType > 0)
                notification.Errors.Add(new WebMessage { Description = saveResult.Message });
            else
            {
                // The DTO and its rooms are flagged as done only after a successful save.
                res.IsIntegreted = true;
                res.Rooms.ForEach(r => r.IsIntegreted = true);
            }
            return notification;
        }

       

        /// <summary>
        /// Returns an empty message without doing anything else.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            return new WebMessage();
        }

        /// <summary>
        /// Collects problems in one Description string, so an empty or null Description means the
        /// room passes. The missing hotel, board, room and operator messages are joined with no
        /// separator. Then every buy contract and every sale contract is asked whether it prices
        /// the stay for these dates, hotel, room, adult and child counts and child ages.
        /// </summary>
        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            WebMessage errror = new WebMessage();
            if (reservation.HotelId == 0) { errror.Description = "Otel Bulunamadı"; }
            if (reservation.BoardId == 0) { errror.Description += "Pansiyon bulunamadı"; }
            if (reservation.RoomId == 0) { errror.Description += "Oda bulunamadı"; }

            if (reservation.OperatorId == 0) { errror.Description += "Operator bulunamadı"; }
            // Rooms of type 3 skip the contract checks and return only the lookup errors gathered
            // so far.
            if (reservation.ReservationType == 3) return errror;
            // FindContract is called with 0 for buy contracts and 1 for sale contracts. An empty
            // result adds a message, and the matching price loop below then runs zero times.
            var contractBuyIdS = FindContract(0, reservation);
            var contractSaleIdS = FindContract(1, reservation);
            if (!contractBuyIdS.Any()) { errror.Description += "Alış kontratı bulunamadı"; }
            if (!contractSaleIdS.Any()) { errror.Description += "Satış kontratı bulunamadı"; }

            var yaslar = new List<ReservationCustomerDto>();

            foreach (int contractId in contractBuyIdS)
            {
                var calcagetype = _client.GetContractCalcAge(contractId);
                // A calculation type of 2 orders the children oldest first and any other type
                // youngest first, so the slot order passed below depends on the contract.
                if (calcagetype == 2)//Tipi 2 olanlar yaşa göre büyükten küçüğe sırala
                {
                    // Children are customers titled Chd or whose title contains Inf;
                    // GetReservations itself only produces Chd.
                    yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                }
                else
                {
                    yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList(); //Diğerleri Küçükten büyüğe 
                }

                List<int?> yaslist = YasHesapla(yaslar);

                // The six age slots are passed as separate arguments; YasHesapla always returns
                // six entries, so indexes 0 to 5 exist.
                bool contractBuyState = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                    reservation.HotelId, reservation.RoomId, contractId, reservation.Adult, reservation.Child, yaslist[0].Value, yaslist[1].Value, yaslist[2].Value, yaslist[3].Value, yaslist[4].Value, yaslist[5].Value);

                if (!contractBuyState)
                {
                    // A failing buy contract replaces the whole description instead of appending
                    // to it, so earlier messages are dropped, though the description stays
                    // non-empty.
                    errror.Description = "Alış fiyatı bulunamadı";
                }
            }
            foreach (int contractId in contractSaleIdS)
            {
                var calcagetype = _client.GetContractCalcAge(contractId);
                if (calcagetype == 2)//Tipi 2 olanlar yaşa göre büyükten küçüğe sırala
                {
                    yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                }
                else
                {
                    yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList(); //Diğerleri Küçükten büyüğe 
                }

                List<int?> yaslist = YasHesapla(yaslar);

                bool contractBuyState = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                    reservation.HotelId, reservation.RoomId, contractId, reservation.Adult, reservation.Child, yaslist[0].Value, yaslist[1].Value, yaslist[2].Value, yaslist[3].Value, yaslist[4].Value, yaslist[5].Value);

                if (!contractBuyState)
                {
                    // Sale failures are appended, so several failing sale contracts repeat the
                    // message.
                    errror.Description += " Satış fiyatı bulunamadı";
                }
            }           
            return errror;
        }
        /// <summary>
        /// Turns the ordered child list into exactly six age slots, where -1 means no child. For
        /// example, ages 12, 5, 2 give 12, 5, 2, -1, -1, -1. Slots 0 to 4 take the first five
        /// children when present, and slot 5 is filled only when the list has exactly six entries.
        /// </summary>
        private List<int?> YasHesapla(List<ReservationCustomerDto> yaslar)
        {
            var ages = new List<int?>();
            ages.Add(-1);
            ages.Add(-1);
            ages.Add(-1);
            ages.Add(-1);
            ages.Add(-1);
            ages.Add(-1);

            // An empty list keeps all six slots at -1.
            if (yaslar.Count > 0)
            {
                if (yaslar.Count() >= 1)
                {
                    ages[0] = yaslar[0].Age;
                }
                else
                {
                    ages[0] = -1;
                }

                if (yaslar.Count() >= 2)
                {
                    ages[1] = yaslar[1].Age;
                }
                else
                {
                    ages[1] = -1;
                }

                if (yaslar.Count() >= 3)
                {
                    ages[2] = yaslar[2].Age;
                }
                else
                {
                    ages[2] = -1;
                }

                if (yaslar.Count() >= 4)
                {
                    ages[3] = yaslar[3].Age;
                }
                else
                {
                    ages[3] = -1;
                }

                if (yaslar.Count() >= 5)
                {
                    ages[4] = yaslar[4].Age;
                }
                else
                {
                    ages[4] = -1;
                }

                if (yaslar.Count() == 6)
                {
                    ages[5] = yaslar[5].Age;
                }
                else
                {
                    ages[5] = -1;
                }
            }

            return ages;          


        }

    }
}
