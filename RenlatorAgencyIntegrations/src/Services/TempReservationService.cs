/*
 * Turns temporary reservations fetched through the REST client into reservation DTOs, and saves
 * such DTOs as agency reservations. GetReservations requests temp records with Status 0 and
 * resolves operator, hotel, room, board, transfer types and airports through the cross-reference
 * lists on Defination. It also derives child ages from the first contract found and groups the
 * rooms under one DTO per temp record. SaveReservation validates each room and refuses the save if
 * an existing detail is locked or invoiced. It builds new details, replaces or cancels the earlier
 * version of a room, and uses Compare to protect vehicle assignments. Only after Save succeeds
 * does it deactivate the replaced details and set the temp record's status to 1. The authorities
 * on Defination are loaded lazily and kept for later calls.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.Integrations.Model;
using Renlator.Agency.WebApiClient;
using Renlator.Library.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Integration service for temp reservations; it works through the inherited _client and
    /// Defination, and Config must be called for _config to be set.
    /// </summary>
    public class TempReservationService : ReservationService
    {
        /// <summary>
        /// Assigned only by Config; no method in this class reads it.
        /// </summary>
        Configs.TempIntegrationConfig _config;

        public override void Config(IIntegrationConfig config)
        {
            // A direct cast, so a config of any other type throws InvalidCastException; a null
            // config is stored as null.
            _config = (Configs.TempIntegrationConfig)config;
        }

        public TempReservationService(RestClient client, IIntegrationConfig config) : base(client, config)
        {
        }

        public TempReservationService(RestClient client) : base(client)
        {
        }

        public TempReservationService()
        {
        }

        /// <summary>
        /// Builds one ReservationDto per temp record. A record is returned only if it produced at
        /// least one room. Each room carries ids resolved from the Defination cross lists, and
        /// anything that cannot be resolved keeps its default value for Validate to catch later.
        /// </summary>
        public override List<ReservationDto> GetReservations()
        {
            // The authority is fetched once by the form name "Reservations" and cached on
            // Defination; if no entry matches it stays null and the lookup runs again on the next
            // call.
            if (Defination.Authority==null)
            {
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");
            }

            TempReservationRequest cri = new TempReservationRequest();
            // The request asks for Status 0 and passes the values of Defination.ExcludeList, so
            // the filtering is done by the service.
            cri.Status = 0;
            cri.ExcludeList = Defination.ExcludeList.Select(r => r.Value).ToList();
            var res = _client.GetTempReservations(cri);
            List<ReservationDto> rservationList = new List<ReservationDto>();
            // Fetched once per call and reused to resolve the operator of every room.
            var operators = _client.GetOperatorlist();
            foreach (var item in res)
            {
                // OperatorId is not set here; the room loop below fills it in from the
                // cross-operator mapping.
                ReservationDto reservation = new ReservationDto
                {
                    RecId = item.RecId,
                    Voucher = item.Voucher,
                    OperatorName = item.Operator,
                    Authority = Defination.Authority.RecId,

                };
                // Each temp detail becomes one room. CheckinDate, CheckOutDate and SaleDate are
                // read with .Value, so a detail with any of them null throws
                // InvalidOperationException. A null Adult or Child becomes 0, and customer ids are
                // the negated RecId (RecId 57 gives Id -57).
                var rooms = item.TempReservationDetails.Select(row => new ReservationDetailDto
                {
                    Voucher = item.Voucher,
                    HotelName = row.Hotel,
                    ReservationRemark = item.Remark,
                    OperatorRemark = row.OperatorRemark,
                    HotelRemark = row.HotelRemark,
                    ReservationType = row.StateType,
                    RoomName = row.RoomType,
                    CheckinDate = row.CheckinDate.Value,
                    CheckoutDate = row.CheckOutDate.Value,
                    Board = row.Board,
                    Adult = row.Adult.GetValueOrDefault(),
                    Child = row.Child.GetValueOrDefault(),
                    SaleDate = row.SaleDate.Value,
                    Operator = item.Operator,
                    RecId = row.RecId,
                    SourceId = row.SourceId,
                    ReservationId = item.RecId,
                    Code1 = row.Code1,
                    Code2 = row.Code2,
                    Code3 = row.Code3,
                    SourceOrderId = row.OrderId,
                    IntegrationMessage = item.IntegrationRemark,
                    Customers = row.TempReservationCustomers.Select(cs => new ReservationCustomerDto
                    {
                        FirstName = cs.FirstName,
                        LastName = cs.LastName,
                        BirthDate = cs.BirthDate,
                        Title = cs.Title,
                        Id = cs.RecId * -1,
                        PassportNo = cs.PassNo,
                        PassportSerialNo = cs.PassSerial,
                        ArrivalFlight = cs.ArrFlightCode,
                        DepartureFlight = cs.DepFlightCode,
                        ArrivalAirport = cs.ArrFlightFrom,
                        ArrivalHotel = cs.ArrFlightTo,
                        DepartureAirPort = cs.DepFlightTo,
                        DepartureHotel = cs.DepFlightFrom,
                        ArrivalTransferType = cs.ArrFlightType,
                        DepartureTransferType = cs.DepFlightType,
                        SourceId = cs.SourceId,
                        HasArrivalTransfer = cs.HasArrivalTransfer.GetValueOrDefault(),
                        HasDepartureTransfer = cs.HasDepartureTransfer.GetValueOrDefault(),
                    }).ToList(),
                }
                    ).ToList();
                // Resolves the ids of each room, sets child ages and titles, then attaches the
                // room and its guests to the reservation.
                foreach (var it in rooms)
                {
                    it.Authority = Defination.Authority.RecId;
                    int countryId = 0;
                    // LastOrDefault is used, so when several cross entries share the same operator
                    // text or hotel code the last one in the list wins.
                    var crossOp = Defination.CrossOperators.LastOrDefault(r => r.OperatorText == it.Operator);
                    var crossHotel = Defination.CrossHotels.LastOrDefault(r => r.OperatorHotelCode == it.HotelName);
                    // The operator is resolved only when a cross entry exists and its OperatorId
                    // is also in the fetched operator list; the country comes from that operator,
                    // or 0 if it has none.
                    if (crossOp != null)
                    {
                        var op = operators.FirstOrDefault(r => r.RecId == crossOp.OperatorId);
                        if (op != null)
                        {
                            it.OperatorId = op.RecId;
                            // The reservation-level OperatorId is overwritten by each room, so
                            // after the loop it holds the value of the last room processed.
                            reservation.OperatorId = op.RecId;
                            countryId = op.CountryId.GetValueOrDefault();
                        }                            
                    }

                    // An unresolved operator is forced to 0 on both the room and the reservation,
                    // and the message is stored on the room for display; Validate later rejects
                    // the room for the same reason.
                    if (it.OperatorId.GetValueOrDefault() == 0)
                    {
                        it.OperatorId = 0;
                        reservation.OperatorId = 0;
                        it.IntegrationMessage = "Operator bulunamadı";
                    }
                    // The hotel id comes from the operator hotel code. The room type is then
                    // searched only within that hotel (OperatorGroupId equal to HotelId) using
                    // FirstOrDefault, and the board by hotel plus board code using LastOrDefault.
                    // Mappings that are not found leave RoomId or BoardId at their default.
                    if (crossHotel != null)
                    {
                        it.HotelId = crossHotel.HotelRecId;
                        Hotel hotel = Defination.Hotels.LastOrDefault(r => r.RecId == it.HotelId);
                        it.HotelRegionId = hotel.Region;
                        var crossRoom = Defination.CrossRooms.FirstOrDefault(r => r.OperatorGroupId == it.HotelId && r.OperatorRoomCode == it.RoomName);
                        if (crossRoom != null) it.RoomId = crossRoom.HotelRoomTypeRecId;
                        var crossBoard = Defination.CrossBoards.LastOrDefault(r => r.HotelRecId == it.HotelId && r.OperatorBoardCode == it.Board);
                        if (crossBoard != null) it.BoardId = crossBoard.BoardRecId;
                    }
                    // Only the first contract id returned is used to get the child age limit; with
                    // no contract, childage stays 0 and ages are not applied.
                    List<int> controls = FindContract(0, it);
                    int childage = 0;
                    if (controls.Any())
                    {
                        childage = GetChildAge(controls[0], it.RoomId);
                    }

                    foreach (var it2 in it.Customers)
                    {
                        // Operator transfer type codes are mapped to local ids; a null
                        // TransferTypeId on the match becomes 0.
                        var arrTransferType = Defination.CrossTransferTypes.LastOrDefault(r => r.OperatorTransferType == it2.ArrivalTransferType);
                        var depTransferType = Defination.CrossTransferTypes.LastOrDefault(r => r.OperatorTransferType == it2.DepartureTransferType);
                        if (arrTransferType != null) it2.ArrivalTransferTypeId = arrTransferType.TransferTypeId.GetValueOrDefault();
                        if (depTransferType != null) it2.DepartureTransferTypeId = depTransferType.TransferTypeId.GetValueOrDefault();

                        // Airports are matched against CrossRegions by operator region code and
                        // stored as region ids.
                        var arrAirport = Defination.CrossRegions.LastOrDefault(r => r.OperatorRegionCode == it2.ArrivalAirport);
                        var depAirport = Defination.CrossRegions.LastOrDefault(r => r.OperatorRegionCode == it2.DepartureAirPort);

                        if (arrAirport != null)
                        {
                            it2.ArrivalAirPortId = arrAirport.RegionRecId;                               
                        }

                        if (depAirport != null)
                        {
                            it2.DepartureAirPortId = depAirport.RegionRecId;
                        }

                        // Age is counted at the check-in date. The limit is inclusive: with
                        // childage 12, a guest who is 12 at check-in is titled "Chd" and gets Age
                        // 12. Guests over the limit keep their original title, and Age is set only
                        // for children.
                        if (it2.BirthDate.HasValue)
                        {
                            var age = it.CheckinDate.AgeCalc(it2.BirthDate.Value);

                            if (childage > 0 && age <= childage)
                            {
                                it2.Title = "Chd";
                                it2.Age = age;
                            }
                        }
                        // Only the arrival flight code is tested, but when it begins with
                        // "UNKNOWN" both the arrival and departure flights are replaced with the
                        // defaults on Defination.
                        if (it2.ArrivalFlight.StartsWith("UNKNOWN"))
                        {
                            it2.ArrivalFlight = Defination.ArrivalFlight;
                            it2.DepartureFlight = Defination.DepartureFlight;
                        }
                        // Guests take the operator's country only when it resolved to a positive
                        // id; otherwise their CountryId is left as it was.
                        if (countryId > 0)
                        {
                            it2.CountryId = countryId;                                
                        }
                    }
                    // The counts are rebuilt from titles only when a child age limit exists. For
                    // example, titles Mr, Mrs and Chd give Adult 2, Child 1 and Baby 0, because
                    // adults are any title starting with "M" and babies are "Inf". Without a
                    // limit, the Adult and Child values from the source remain.
                    if (childage > 0)
                    {
                        it.Child = (byte)it.Customers.Count(r => r.Title == "Chd");
                        it.Adult= (byte)it.Customers.Count(r => r.Title.StartsWith("M"));
                        it.Baby = (byte)it.Customers.Count(r => r.Title == "Inf");
                    }                                             

                    reservation.Rooms.Add(it);
                    // The room's guests are also appended to the reservation-level customer list,
                    // so each guest appears in both places.
                    reservation.Customers.AddRange(it.Customers);
                }
                // A temp record with no rooms is skipped. Otherwise BeginDate is the earliest
                // check-in and EndDate is the latest checkout, so rooms from the 1st to the 5th
                // and from the 3rd to the 9th give the 1st to the 9th.
                if (reservation.Rooms.Any())
                {
                    reservation.BeginDate = reservation.Rooms.Min(r => r.CheckinDate);
                    reservation.EndDate = reservation.Rooms.Max(r => r.CheckoutDate);
                }
                else
                {
                    continue;
                }

                rservationList.Add(reservation);
            }

            return rservationList;
        }

        /// <summary>
        /// Any nonempty Description counts as a failure. Every missing mapping, the operator and the
        /// guests add their own message.
        /// </summary>
        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            // Description starts null. Appending with += treats null as empty, so the messages are
            // simply joined together, some of them without a separating space.
            WebMessage webMessage = new WebMessage();
            if (reservation.HotelId == 0)
            {
                webMessage.Description = "Otel Bulunamadı";                
            }
            if (reservation.BoardId == 0)
            {
                webMessage.Description += "Pansiyon bulunamadı";
            }
            if (reservation.RoomId == 0)
            {
                webMessage.Description += "Oda bulunamadı ";
            }
            if (reservation.OperatorId.GetValueOrDefault() == 0)
            {
                webMessage.Description += "Operator bulunamadı ";
            }
            if (!reservation.Customers.Any())
            {
                webMessage.Description += "Konaklayacak kişi bulunamadı";                
            }
            // This fires even when guests exist, for example when the recount in GetReservations
            // titled every guest "Chd" and so left Adult at 0.
            if (reservation.Adult == 0)
            {
                webMessage.Description += "Konaklayacak kişi bulunamadı";
                
            }
            return webMessage;
        }

        /// <summary>
        /// Reports whether the stored change detail for room.SourceId differs from the room in any
        /// of the given properties. If nothing is stored for that source it returns false, so the
        /// room is treated as unchanged.
        /// </summary>
        private bool Compare(ReservationDetailDto room, List<string> properties)
        {
           ReservationChangedDetail from = _client.GetReservationChangeDetail(room.SourceId);
            if (from == null)
            {
                return false;
            }
            else
            {
                // The comparison side is built from the resolved local ids (BoardId, RoomId,
                // HotelId), not from the operator's codes.
                ReservationChangedDetail to = new ReservationChangedDetail
                {
                    Adult = (short)room.Adult,
                    Child = (short)room.Child,
                    Board = room.BoardId,
                    CheckinDate = room.CheckinDate,
                    CheckOutDate = room.CheckoutDate,
                    HotelId = room.HotelId,
                    Room = room.RoomId,
                    Voucher = room.Voucher, 
                };
                to.Customers = room.Customers.Select(r => new CustomerChangeDetail
                {
                    Title=r.Title,
                    FirstName=r.FirstName,
                    LastName=r.LastName,
                    ArrivalDate=room.CheckinDate,
                    DepartureDate=room.CheckoutDate,
                    ArrivalFlightCode=r.ArrivalFlight,
                    DepartureFlightCode=r.DepartureFlight,
                    ArrivalTransferType=r.ArrivalTransferType,
                    DepartureTransferType=r.DepartureTransferType,
                    HasArrivalTransfer=r.HasArrivalTransfer,
                    HasDepartureTransfer=r.HasDepartureTransfer
                }).ToList();
                List<FieldLogDetail> detailLog = from.CompareWith(to, properties);
                // Both guest lists are sorted by first name, then last name, and compared position
                // by position. Stored guests past the end of the new list are skipped, and extra
                // new guests are never compared, so with 3 stored and 2 new guests only the first
                // two pairs are checked.
                var f = from.Customers.OrderBy(r=>r.FirstName).ThenBy(r=>r.LastName).ToList();
                var t = to.Customers.OrderBy(r => r.FirstName).ThenBy(r => r.LastName).ToList();
                for (int i = 0; i < f.Count; i++)
                {
                    if (i>t.Count-1)  continue;
                    var log = f[i].CompareWith(t[i], properties);
                    if (log.Any())
                    {
                        detailLog.AddRange(log);
                    }
                }              
                return detailLog.Any();
            }
        }

        /// <summary>
        /// Builds a reservation from the DTO. Processing stops at the first error, and in that case
        /// Save is never called. Replaced details and the temp status change are handled only after
        /// a successful save.
        /// </summary>
        public override NotificationForWeb SaveReservation(ReservationDto res)
        {
            NotificationForWeb notification = new NotificationForWeb();
            // Cached on Defination like the reservations authority, looked up by the form name
            // "Flights".
            if (Defination.FlightAuthority == null) Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");
            Parameter parameter = _client.getParameter();
            // The details CreateNew places on this reservation are treated as the stored ones:
            // they are checked for locks and invoices and searched for an earlier version of each
            // room.
            Renlator.Agency.Data.Reservation reservation = CreateNew(res);
            // Maps the RecId of each replaced detail to its sourceStringId; these details are
            // deactivated only after Save succeeds.
            Dictionary<int, string> cancelRooms = new Dictionary<int, string>();
            foreach (var room in res.Rooms)
            {
                // The first room that fails Validate ends the whole save, and its message is
                // returned as the only error.
                var message = Validate(room);
                if (!string.IsNullOrEmpty(message.Description))
                {
                    notification.Errors.Add(message);
                    return notification;
                }
                // These checks run again for every incoming room over all details, including any
                // added during earlier iterations. Any locked invoice control, or any invoice
                // match on the detail's control ids, stops the save.
                foreach (var temp in reservation.ReservationDetails)
                {
                    List<int> invcCalControlIds = temp.InvoiceCalcControls.Select(r => r.RecId).ToList();
                    if (temp.InvoiceCalcControls.Any(r=>r.Lock==true))
                    {
                        message.Description = "Rezervasyon kilitli";
                        notification.Errors.Add(message);
                        return notification;
                    }

                    var invm = _client.GetInvoiceMatchtListAll(invcCalControlIds);
                    if (invm.Any())
                    {
                        message.Description = "Fatura Kapatma Yapılmış";
                        notification.Errors.Add(message);
                        return notification;
                    }
                }
                ReservationDetail detail = CreateRoom(room);
                // The confirmation default comes from the parameters, or 0 when it is null; the
                // branches below may overwrite it.
                detail.HtConfirme = (byte)parameter.DefaultStopConfirmeType.GetValueOrDefault();
                // Both the buy and sale contracts are required. When both are missing, the two
                // messages are joined in one Description.
                if (detail.BuyInvContractId.GetValueOrDefault() == 0 || detail.SaleInvContractId.GetValueOrDefault() == 0)
                {
                    if (detail.BuyInvContractId.GetValueOrDefault() == 0) message.Description = "Alış Kontratı bulunamadı";
                    if (detail.SaleInvContractId.GetValueOrDefault() == 0) message.Description += " Satış Kontratı bulunamadı";
                    notification.Errors.Add(message);
                    return notification;
                }

               
                // The earlier saved version of this room is an existing detail whose type is
                // numerically at or below Cancelled and whose nonempty sourceStringId equals the
                // new one. An empty or missing id never matches, so such rooms are always treated
                // as new.
                var cancelReservation= reservation.ReservationDetails.FirstOrDefault(r => r.ReservationType <= (int)LocalReservationTypes.Cancelled && !string.IsNullOrEmpty(r.sourceStringId) && r.sourceStringId==detail.sourceStringId);             

                if (cancelReservation != null)
                {
                    // The vehicle lock protection applies only when the parameter flag is set and
                    // an earlier version of the room exists.
                    if (parameter != null && parameter.ReservationLockForVehicle.GetValueOrDefault())
                    {
                        List<int> transferIds = new List<int>();
                        // Arrival and departure transfer ids of every stored guest are gathered
                        // together; a missing id is passed as 0.
                        var ids = cancelReservation.ReservationDetailCustomers.Select(r => r.TransferArrId.GetValueOrDefault()).ToList();
                        var ids2= cancelReservation.ReservationDetailCustomers.Select(r => r.TransferDepId.GetValueOrDefault()).ToList();
                        transferIds.AddRange(ids);
                        transferIds.AddRange(ids2);
                        bool hasTransfer = false;
                        bool hasReturn = false;
                        var transfers = _client.GetTransferOperationById(transferIds);
                        // Records whether any arrival transfer and any departure transfer
                        // operation exists among those ids.
                        foreach (var tr in transfers)
                        {
                            if (tr.TransferType.GetValueOrDefault() == (int)TransferType.ArrivalTransfer)
                            {
                                hasTransfer = true;
                            }
                            if (tr.TransferType.GetValueOrDefault() == (int)TransferType.DepartureTransfer)
                            {
                                hasReturn = true;
                            }
                        }
                        // With an arrival vehicle assigned, a change to check-in, arrival date,
                        // hotel or arrival transfer fields blocks the save; the departure block
                        // below does the same for departure fields.
                        if (hasTransfer)
                        {
                            List<string> properties = new List<string>() { "CheckinDate", "ArrivalDate", "HotelId", "ArrivalTransferType", "HasArrivalTransfer" };
                            if (Compare(room, properties))
                            {
                                message.Description += " Rezervasyona Geliş Araç ataması yapılmış değiştiremezsiniz !";
                                notification.Errors.Add(message);
                                return notification;
                            }
                        }
                        if (hasReturn)
                        {
                            List<string> properties = new List<string>() { "CheckOutDate", "DepartureDate", "HotelId", "DepartureTransferType", "HasDepartureTransfer" };
                            if (Compare(room, properties))
                            {
                                message.Description += " Rezervasyona Dönüş Araç ataması yapılmış değiştiremezsiniz !";
                                notification.Errors.Add(message);
                                return notification;
                            }
                        }
                        // Guests are matched by SourceId to copy over their existing transfer and
                        // flight links, so assignments survive the replacement; this happens only
                        // inside the vehicle lock branch.
                        foreach (var it in detail.ReservationDetailCustomers)
                        {
                            var customer=cancelReservation.ReservationDetailCustomers.FirstOrDefault(r => r.Customer.SourceId == it.Customer.SourceId);
                            if (customer != null)
                            {
                                it.TransferArrId = customer.TransferArrId;
                                it.TransferDepId = customer.TransferDepId;
                                it.SrcFlightId = customer.SrcFlightId;
                                it.TrgFlightId = customer.TrgFlightId;
                            }
                        }
                    }
                    // The replacement becomes a Hold with NewSended hotel confirmation. It keeps
                    // the sale dates and all remarks of the earlier version.
                    detail.ReservationType = (byte)LocalReservationTypes.Hold;
                    detail.HtConfirme = (byte)LocalStatus.NewSended;
                    detail.BuySaleDate = cancelReservation.BuySaleDate;
                    detail.SaleDate = cancelReservation.SaleDate;
                    detail.HotelRemark = cancelReservation.HotelRemark;
                    detail.Remark = cancelReservation.Remark;
                    detail.TransferRemark = cancelReservation.TransferRemark;
                    detail.WebHotelRemark = cancelReservation.WebHotelRemark;
                    detail.OpConfirme = (byte)LocalReservationTypes.NewConfirm;
                    // Type 3 from the source means cancel: the earlier detail is marked modified
                    // and cancelled, and the new detail is dropped. Any other type keeps the new
                    // detail and queues the earlier one in cancelRooms for deactivation.
                    if (room.ReservationType==3)
                    {
                        cancelReservation.State = Data.State.Modified;
                        cancelReservation.ReservationType = (byte)LocalReservationTypes.Cancelled;
                        cancelReservation.HtConfirme = (byte)LocalReservationTypes.Cancelled;
                        cancelReservation.OpConfirme = (byte)LocalReservationTypes.Cancelled;
                        detail = null;
                    }
                    else
                    {
                        cancelRooms.Add(cancelReservation.RecId, cancelReservation.sourceStringId);
                    }


                }
                else
                {
                    // With no earlier version, type 2 becomes a new reservation with new
                    // confirmations, other types keep what CreateRoom set, and type 3 is an error
                    // because there is nothing to cancel.
                    if (room.ReservationType == 2)
                    {
                        detail.ReservationType = (byte)LocalReservationTypes.NewReservation;
                        detail.HtConfirme = (byte)LocalReservationTypes.NewConfirm;
                        detail.OpConfirme = (byte)LocalReservationTypes.NewConfirm;

                    }
                    if (room.ReservationType == 3)
                    {
                        message.Description += " iptal edilecek rezervasyon bulunamadı !";
                        notification.Errors.Add(message);
                        return notification;
                    }
                }

                if (detail != null)
                {
                    // Guests whose non-empty SourceId matches a customer already on the
                    // reservation reuse that customer record and id instead of creating another.
                    foreach (var it in detail.ReservationDetailCustomers)
                    {
                        var customer=reservation.ReservationCustomers.Where(cl => cl.Customer.SourceId == it.Customer.SourceId).Select(cl=>cl.Customer).FirstOrDefault();
                        if (customer != null && !string.IsNullOrEmpty(it.Customer.SourceId))
                        {
                            it.Customer = customer;
                            it.CustomerId = customer.RecId;
                        }
                    }

                    reservation.ReservationDetails.Add(detail);
                }
            }
            // Save runs once for the whole reservation, after every room has passed.
            returnMessage msg= Save(reservation);

            if (msg.ErrorType>0)
            {
                notification.Errors.Add(new WebMessage { Description = msg.Message });
            }
            else
            {
                // Each replaced detail is deactivated and its confirmation history moved. When
                // cancelRooms is empty, msg still holds the successful Save result, so the status
                // change goes ahead.
                foreach (var item in cancelRooms)
                {
                    msg=_client.PasifReservationForDetail(item.Key);
                    _client.MoveConfirmHistory(item.Value);
                }
                if (msg.ErrorType > 0) notification.Errors.Add(new WebMessage { Description = msg.Message });
                else
                {
                    // Status 1 is sent to the temp record, and the text returned by the service is
                    // added to the notification descriptions.
                    res.Status = 1;
                    var r = ChangeReservationStatus(res);
                    notification.Descriptions.Add(r);
                }
            }
            return notification;
        }

        /// <summary>
        /// Sends the DTO's RecId and Status to the temp reservation service and returns its message
        /// text as the Description, without looking at the error type.
        /// </summary>
        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            WebMessage webMessage = new WebMessage();
            TempReservationRequest cri = new TempReservationRequest { RecId = res.RecId, Status = res.Status };
            returnMessage message = _client.ChangeTempResStatus(cri);
            webMessage.Description = message.Message;
            return webMessage;
        }

        /// <summary>
        /// Returns a WebMessage with no fields set, whatever voucher or operator id is given.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            return new WebMessage { };
        }
    }
}
