/*
 * Two flat row classes for transfer lists. TransferReport carries passenger, room and vehicle
 * detail for a transfer, and TransferListesi carries a shorter summary with the same operator,
 * flight, pickup, hotel, guide and meeting fields. Neither has behaviour, and nothing here copies
 * values between them.
 */
using System;

namespace Renlator.Agency.Data
{
    public  class TransferReport
    {
        public Nullable<int> RezDetId { get; set; }
        public Nullable<int> RezId { get; set; }
        public string HotelCode { get; set; }
        /// <summary>
        /// ArrivalNummer and LineNummer are non-nullable ints, so they read 0 when not set.
        /// </summary>
        public int ArrivalNummer { get; set; }
        public int LineNummer { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public Nullable<System.DateTime> TransferDate { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// TvAdult, TvChild and TvBaby are nullable ints, separate from the Int16 Adult, Child and
        /// Baby counts further down, and the two sets are not tied together here.
        /// </summary>
        public Nullable<int> TvAdult { get; set; }
        public Nullable<int> TvBaby { get; set; }
        public Nullable<int> TvChild { get; set; } 
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string OperationCode { get; set; }
        public string GroupCode { get; set; }
        public string FlightCode { get; set; }
        public string FromReg { get; set; }
        public string ToReg { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Remark { get; set; }
        public string MeetingPlaceCode { get; set; }
        public string MpRemark { get; set; }
        public string RouteCode { get; set; }
        public string RouteRemark { get; set; }
        public Nullable<System.DateTime> CheckinDate { get; set; }
        public Nullable<System.DateTime> CheckOutDate { get; set; }
        public string Bilgi { get; set; }
        public string ReportRemark { get; set; }
        public string NoTrf { get; set; }
        public string OdaTipi { get; set; }
        public string RoomRemark { get; set; }
        public string BoardCode { get; set; }
        public string BoardRemark { get; set; }
        public string Voucher { get; set; }
        public string VoucherRemark { get; set; }
        /// <summary>
        /// Age is a nullable int, while CAge is a nullable byte limited to 0 to 255.
        /// </summary>
        public Nullable<int> Age { get; set; }
        public Nullable<byte> CAge { get; set; }
        public Nullable<Int16> Adult { get; set; }
        public Nullable<Int16> Child { get; set; }
        public Nullable<Int16> Baby { get; set; }
        /// <summary>
        /// Pax is a field of its own, and nothing here computes it from Adult, Child and Baby.
        /// </summary>
        public Nullable<Int16> Pax { get; set; } 
        public string AracRemark { get; set; }
        public Nullable<System.DateTime> MeetingTime { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string Plate { get; set; }
        public string Mark { get; set; }
        public string Model { get; set; }
        public Nullable<int> Capacity { get; set; }
        /// <summary>
        /// PickUpTime and MeetingTime are full nullable DateTime values, so they carry both a date
        /// part and a time part.
        /// </summary>
        public Nullable<System.DateTime> PickUpTime { get; set; }
    }

    public  class TransferListesi
    {
        /// <summary>
        /// RecId is the only non-nullable field in TransferListesi and defaults to 0.
        /// </summary>
        public int RecId { get; set; }
        public string OperatorCode { get; set; }
        public string FlightCode { get; set; }
        public Nullable<System.DateTime> PickUpTime { get; set; }
        public Nullable<System.DateTime>TransferDate { get; set; }
        public string NoTrf { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Pax here is a nullable int, wider than the nullable Int16 Pax in TransferReport.
        /// </summary>
        public Nullable<int> Pax { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string OperationCode { get; set; }
        public string GroupCode { get; set; }
        public string Remark { get; set; }
        public string MpRemark { get; set; }
        public Nullable<System.DateTime> MeetingTime { get; set; }

    }
}
