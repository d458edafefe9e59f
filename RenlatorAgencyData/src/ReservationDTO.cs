/*
 * Carries one reservation as flat fields: guest names and ids, stay dates and times, room and
 * board details, occupancy counts, prices, remarks, status codes, invoice and channel data, and
 * audit fields. Nearly every value-type field is nullable, so an unset field reads as null rather
 * than zero. ReservationStatus is the only computed member and turns the integer Status into the
 * ReservationStatus enum on each read. The class also carries related objects: an AgencyDTO, a
 * LoyaltyActions list that starts empty, and a Folios list that stays null until set.
 * GuestDTO.Reservations holds lists of this type.
 */
using Newtonsoft.Json;
using Renlator.Agency.Data.DTO;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationDTO : BaseDTO
    {
        /// <summary>
        /// Two sets of title and name fields, suffixed 1 and 2, are stored as plain strings; the
        /// matching Guest1Id and Guest2Id are separate nullable ids and nothing here keeps the two
        /// in step.
        /// </summary>
        public string Title1 { get; set; }
        public string FirstName1 { get; set; }
        public string LastName1 { get; set; }
        public string Title2 { get; set; }
        public string FirstName2 { get; set; }
        public string LastName2 { get; set; }
        public int? AgencyId { get; set; }
        /// <summary>
        /// Dates are nullable DateTime values, while the matching CheckinTime and CheckOutTime
        /// further down are strings.
        /// </summary>
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public string GroupNo { get; set; }
        public string RoomType { get; set; }
        public string PriceType { get; set; }
        public string BedType { get; set; }
        public int? RoomNummer { get; set; }
        /// <summary>
        /// Occupancy counts are nullable ints, so a null count and a count of 0 are different
        /// values.
        /// </summary>
        public int? Pax { get; set; }
        public int? Extra1 { get; set; }
        public int? Extra2 { get; set; }
        public int? Child1 { get; set; }
        public int? Child2 { get; set; }
        public int? Child3 { get; set; }
        public int? Child4 { get; set; }
        public int? Baby { get; set; }
        public int? ContrackId { get; set; }
        public string Board { get; set; }
        public int? Cityledger { get; set; }
        public int? FixedPrice { get; set; }
        public int? StatusCode { get; set; }
        public string VipTypeCode { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// Times are stored as strings, so this class enforces no format or parsing on them.
        /// </summary>
        public string CheckinTime { get; set; }
        public string CheckOutTime { get; set; }
        public string LateCout { get; set; }
        public string Room { get; set; }
        public int? StayWith { get; set; }
        public int? StayType { get; set; }
        public string MarketCode { get; set; }
        public string NationalityMarketCode { get; set; }
        public string CompanyCode { get; set; }
        public string HotelSectionCode { get; set; }
        public string Channel { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Remark { get; set; }
        public DateTime? SalesDate { get; set; }
        public DateTime? DeadLineDate { get; set; }
        /// <summary>
        /// The base is BaseDTO, not BaseDTOExtended, so these audit fields are declared here
        /// directly.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public int? Locked { get; set; }
        public string RecordUser { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public DateTime? CancelDate { get; set; }
        public DateTime? WaitingBegin { get; set; }
        public DateTime? WaitingEnd { get; set; }
        /// <summary>
        /// Raw nullable status code; the ReservationStatus property below reads its enum form.
        /// </summary>
        public int? Status { get; set; }
        public int? Allotment { get; set; }
        public int? DefaultContract { get; set; }
        public int? ManuelPrice { get; set; }
        public int? ContrackId2 { get; set; }
        public int? Repeat { get; set; }
        public string ForecastType { get; set; }
        public string CurrDate { get; set; }
        /// <summary>
        /// Prices and balances are nullable decimals, so null means no value while 0 is a real
        /// amount.
        /// </summary>
        public decimal? ManuelRate { get; set; }
        public decimal? ExtraFolioBalance { get; set; }
        public decimal? RoomPrice { get; set; }
        public string Location { get; set; }
        public string Pms { get; set; }
        public int? TraceType { get; set; }
        public int? TraceId { get; set; }
        public int? Definite { get; set; }
        public int? Guest1Id { get; set; }
        public int? Guest2Id { get; set; }
        public int? Childs { get; set; }
        public int? FreeChild { get; set; }
        public int? ShareId { get; set; }
        public int? PaidChild { get; set; }
        public DateTime? DefaultCheckinDate { get; set; }
        public string CheckinRemark { get; set; }
        public string CheckOutRemark { get; set; }
        public string BlockingRemark { get; set; }
        public int? AlacarteBonus { get; set; }
        public string CancelRemark { get; set; }
        public string NoShowRemark { get; set; }
        public DateTime? OptionDate { get; set; }
        public DateTime? QueBegin { get; set; }
        public string QueRemark { get; set; }
        public string RoomBlockUser { get; set; }
        public DateTime? ManuelRateDate { get; set; }
        public string ProformaNo { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceTaxOffice { get; set; }
        public int? LeaseBack { get; set; }
        public int? OnlineRes { get; set; }
        public int? OnlineResId { get; set; }
        public int? SubAgency { get; set; }
        public string ReklamationRemark { get; set; }
        public int? ReklamationGuestId { get; set; }
        /// <summary>
        /// Packets, SubContracts and Guests are single strings, not lists, and this class sets no
        /// format for them.
        /// </summary>
        public string Packets { get; set; }
        public string SubContracts { get; set; }
        public string Guests { get; set; }
        public string GroupId { get; set; }
        public decimal? DailyRoomPrice { get; set; }
        public decimal? DailyRoomLocalPrice { get; set; }
        public int? MasterId { get; set; }
        public string Hkremark { get; set; }
        public string FolioRemark { get; set; }
        public string ResRemark { get; set; }
        public string Treat { get; set; }
        public decimal? ControlRoomPrice { get; set; }
        public string RoomCon { get; set; }
        public string FlightArrival { get; set; }
        public string FlightDeparture { get; set; }
        public int? IsDelay { get; set; }
        public int? CommissionType { get; set; }
        public string OnlineResNo { get; set; }
        public int? PaymentType { get; set; }
        public int? Guarantee { get; set; }
        public int? CompanyId { get; set; }
        public int? SourceId { get; set; }
        public int? IndividualId { get; set; }
        public int? ResGroupId { get; set; }
        public int? ContractMethod { get; set; }
        public decimal? DiscountPercent { get; set; }
        public decimal? DiscountValue { get; set; }
        public string DiscountRemark { get; set; }
        public int? FreezePrice { get; set; }
        public int? NoPost { get; set; }
        public int? CompanyRecId { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// CommissionRatio is a double, while the other prices and discounts in this class are
        /// decimals.
        /// </summary>
        public double? CommissionRatio { get; set; }
        public string ForeignRemark { get; set; }
        public string ChannelPaymentAddress { get; set; }
        public string ExtraPackets { get; set; }
        public DateTime? Rdate { get; set; }
        public string AccCode1 { get; set; }
        public int? SendTo360 { get; set; }

        /// <summary>
        /// Flat agency and company names and codes sit beside the nested Agency object, and nothing
        /// in this class keeps them consistent.
        /// </summary>
        public string CompanyName { get; set; }
        public string AgencyName { get; set; }
        public string AgencyCode { get; set; }
        public AgencyDTO Agency { get; set; }
        public string ResPayLink { get; set; }
        /// <summary>
        /// Recomputed on each read and has no setter. GetValueOrDefault turns a null Status into 0,
        /// so a null Status gives (ReservationStatus)0. The cast does not check whether the value
        /// is defined, so a Status of 99 becomes (ReservationStatus)99 even if the enum has no such
        /// member.
        /// </summary>
        public ReservationStatus ReservationStatus => (ReservationStatus)Status.GetValueOrDefault();


        // Loyalty action filter ile birlikte gelebilir.
        public List<LoyaltyActionDTO> LoyaltyActions { get; set; } = new List<LoyaltyActionDTO>();
        public string EncryptedRecId { get; set; }

        #region CRM CURRENCY

        /// <summary>
        /// All currency fields are optional. Folios has no initializer and stays null until
        /// assigned, unlike LoyaltyActions above, which starts as an empty list.
        /// </summary>
        public string LocalCurrencyType { get; set; }
        public decimal? Rate { get; set; }
        public int? RateType { get; set; }
        public string Currency { get; set; }
        public Guid? ECollectionId { get; set; }
        public decimal? Amount { get; set; }
        public List<FolioDTO> Folios { get; set; }

        #endregion CRM CURRENCY 



        public Guid? S360CompanyId { get; set; }

        #region Daily Reconcilation
        public string SinSourceId { get; set; }
        /// <summary>
        /// The age limits are decimals, so they can hold fractional ages such as 2.5 as well as
        /// whole years.
        /// </summary>
        public decimal? MaxChildAge { get; set; }
        public decimal? MaxBabyAge { get; set; }
        public string AgeField { get; set; }
        public DateTime? ChildDateOfBirth { get; set; }
        #endregion

    }

}
