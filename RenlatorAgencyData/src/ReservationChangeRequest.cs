/*
 * Gathers filter criteria for selecting reservations. It holds date ranges as FilterDateInfo
 * pairs, id lists for operators, hotels, regions and reservation types, and single codes, ids and
 * counts. The constructor creates most ranges and lists up front so callers can add to them
 * directly. BuySalesDate, Operators, Confirme and OpConfirme are not created there and stay null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationChangeRequest
    {
        public FilterDateInfo CheckinDate { get; set; }
        public FilterDateInfo CheckOutDate { get; set; }
        public FilterDateInfo RecordDate { get; set; }
        public FilterDateInfo SalesDate { get; set; }
        public FilterDateInfo BuySalesDate { get; set; }
        public FilterDateInfo OptionDate { get; set; }
        public FilterDateInfo StayDate { get; set; }
        public int HotelId { get; set; }
        public int RoomTypeId { get; set; }
        public int DetailId { get; set; }
  
        public int BoardId { get; set; }
        public List<int> Operators { get; set; }
        public List<int> Hotels { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// Pax and Ballon are single bytes, so each holds 0 to 255 and reads as 0 when unset.
        /// </summary>
        public byte Pax { get; set; }
        public byte Ballon { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        /// <summary>
        /// Both confirmation lists hold bytes, the same type as HtConfirme and OpConfirme on
        /// ReservationDetailInfo.
        /// </summary>
        public List<byte> Confirme { get; set; }
        public List<byte> OpConfirme { get; set; }
        public string SpoCode { get; set; }
        public Nullable<int> ArrivalFlightId  { get; set; }
        public Nullable<int> DepartureFlightId  { get; set; }
        public string PacketCode { get; set; }
        public List<int>   ReservationType { get; set; }
        /// <summary>
        /// Every range and list created here starts empty or at default dates, so an untouched
        /// filter is never null for these members.
        /// </summary>
        public ReservationChangeRequest()
        {
            CheckinDate = new FilterDateInfo();
            CheckOutDate = new FilterDateInfo();
            RecordDate = new FilterDateInfo();
            OptionDate = new FilterDateInfo();
            SalesDate = new FilterDateInfo();
            ReservationType  =  new List<int > ();
            StayDate = new FilterDateInfo();
            SubRegions =  new List<int> ();
            Regions = new List<int >();
            MainRegions =  new List<int > ();
            Hotels =  new List<int >();
        }
        public  List<int> SubRegions { get; set; }
        public  List<int> Regions { get; set; }
        public  List<int> MainRegions { get; set; }
        public int RegionId { get; set; }
        public int HotelGroupId { get; set; }
        public string GroupCode1 { get; set; }
        public string GroupCode2 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode5 { get; set; }
        public bool IsGetJustProductCard { get; set; }
        /// <summary>
        /// PrivatePrice is an int here but a nullable byte on ReservationDetailInfo, so copying it
        /// across needs an explicit narrowing cast.
        /// </summary>
        public int PrivatePrice { get; set; }
        public int ReservationStatus { get; set; }
        public int DayCount { get; set; }
    }
    /// <summary>
    /// Both bounds are non-nullable, so a new FilterDateInfo has BeginDate and EndDate at
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class FilterDateInfo
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
