/*
 * Carries a web reservation: stay dates, hotel, operator, board, room and contract ids, guest
 * counts, the customer list, transfer and flight choices with their prices, additional services,
 * invoice currency data, and source and order references. The constructor sets Customers to an
 * empty list and InvoiceMatch to a new WebInvoiceMathc, so both start non-null, while
 * AdditionalServices and DailyDetail stay null until assigned. ReservationCustomerDto is a
 * separate per-guest shape whose airports, hotels and transfer types are display strings next to
 * their ids.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebReservation
    {
        public WebReservation()
        {
            Customers = new List<WebCustomer>();
            InvoiceMatch = new WebInvoiceMathc();
        }
        public List<AdditionalService> AdditionalServices { get; set; }
        public WebInvoiceMathc InvoiceMatch { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        /// <summary>
        /// Adult and Child are plain counts that are not tied to Customers.Count; this class has no
        /// baby count, only the IsBabyFree flag.
        /// </summary>
        public int Adult { get; set; }
        public int Child { get; set; }
        public int BoardId { get; set; }
        public int ContractId { get; set; }
        public int RoomTypeId { get; set; }
        public int? GroupId { get; set; }
        public string GroupName { get; set; }
        public List<WebCustomer> Customers { get; set; }
        public string Remark { get; set; }
        public string Description { get; set; }
        public string B2bUserName { get; set; }
        public double? B2bPrice { get; set; }
        /// <summary>
        /// WithTransfer is stored next to the per-direction ArrTransfer and DepTransfer flags, and
        /// nothing here derives it from them.
        /// </summary>
        public bool WithTransfer { get; set; }
        public bool ArrTransfer { get; set; }
        public bool DepTransfer { get; set; }
        public int ArrTransferType { get; set; }
        public int DepTransferType { get; set; }
        public int AirPortId { get; set; }
        /// <summary>
        /// TransferPrice takes its currency as text from TransferCurrency, separate from the
        /// numeric InvoiceMatch.CurrencyId.
        /// </summary>
        public double TransferPrice { get; set; }
        public string TransferCurrency { get; set; }
        public string CurrencyRemark { get; set; }
        /// <summary>
        /// RoomType is a separate int from RoomTypeId; neither is set from the other.
        /// </summary>
        public int RoomType { get; set; }
        /// <summary>
        /// RecId is a Guid, unlike the int RecId of most other records, so a new instance holds
        /// Guid.Empty until one is assigned.
        /// </summary>
        public Guid RecId { get; set; }
        public int ArrivalFlightId { get; set; }
        public int DepartureFlightId { get; set; }
        /// <summary>
        /// FlightPrice is stored next to ArrivalFlightPrice and DepartureFlightPrice and is not
        /// computed here as their sum.
        /// </summary>
        public double FlightPrice { get; set; }
        public double ArrivalFlightPrice { get; set; }
        public double DepartureFlightPrice { get; set; }
        public Int16 Number { get; set; }
        public int? ReservationId { get; set; }
        public string HotelRemark { get; set; }
        public string TransferRemark { get; set; }
        public int ReservationDetailId { get; set; }
        /// <summary>
        /// Amount, like B2bPrice, is nullable, so null means unset rather than a zero amount.
        /// </summary>
        public double? Amount { get; set; }
        /// <summary>
        /// DailyDetail is not created by the constructor and reads as null until assigned.
        /// </summary>
        public List<XmlDailyDetail> DailyDetail { get; set; }
        public String HotelRoomCode { get; set; }
        public String SourceId { get; set; }
        public int ImportType { get; set; }
        public string TransId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// SaleDate and BuySaleDate are non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime SaleDate { get; set; }
        public String Code3 { get; set; }
        public String Code2 { get; set; }

        public String Code1 { get; set; }

        public String SourceOrderId { get; set; }

        public DateTime BuySaleDate { get; set; }

        public string ReservationRemark { get; set; }

        public bool IsReservationChanged { get; set; }

        public bool IsBabyFree { get; set; }

        public bool CheckContract { get; set; }
        public string AdditionalServiceRemark { get; set; }

        /// <summary>
        /// PasifReservationId, PasifHotelId and B2BTourPacketId are plain ints that read as 0 when
        /// unset.
        /// </summary>
        public int PasifReservationId { get; set; }
        public int PasifHotelId { get; set; }
        public int B2BTourPacketId { get; set; }
        public double B2BTourPacketPrice { get; set; }
    }

    /// <summary>
    /// Per-guest reservation view in which flights, airports, hotels and transfer types are
    /// strings. ArrivalAirPortId, DepartureAirPortId and CountryId are nullable, while the transfer
    /// type ids and Age are non-nullable ints.
    /// </summary>
    public class ReservationCustomerDto
    {
        public DateTime? BirthDate { get; set; }
        public string FirstName { get; set; }
        public int Id { get; set; }
        public string LastName { get; set; }
        public string PassportNo { get; set; }
        public string PassportSerialNo { get; set; }
        public string Title { get; set; }
        public string ArrivalFlight { get; set; }
        public string DepartureFlight { get; set; }
        public string ArrivalAirport { get; set; }
        public string ArrivalHotel { get; set; }
        public string DepartureAirPort { get; set; }
        public string DepartureReturnAirPort { get; set; }
        public string DepartureHotel { get; set; }
        public int? ArrivalAirPortId { get; set; }
        public int? DepartureAirPortId { get; set; }
        public int RecId { get; set; }
        public int Age { get; set; }
        public string ArrivalTransferType { get; set; }
        public string DepartureTransferType { get; set; }
        public int ArrivalTransferTypeId { get; set; }
        public int DepartureTransferTypeId { get; set; }
        /// <summary>
        /// ArrivalFlightTime and ArrivalLandingTime are strings rather than DateTime, so their
        /// format is whatever the writer stored.
        /// </summary>
        public string ArrivalFlightTime { get; set; }
        public string ArrivalLandingTime { get; set; }
        public string ArrivalDepartureAirPort { get; set; }
        public String SourceId { get; set; }
        public int? CountryId { get; set; }
        public bool HasDepartureTransfer { get; set; }
        public bool HasArrivalTransfer { get; set; }
        /// <summary>
        /// ArrDate and DeppDate are nullable dates kept apart from the HasArrivalTransfer and
        /// HasDepartureTransfer flags.
        /// </summary>
        public DateTime? ArrDate { get; set; }
        public DateTime? DeppDate { get; set; }
    }
}
