/*
 * A transfer row that can also act as a group. CustomerList holds further Trfarrdpp instances, so
 * rows can nest to any depth in one shape. The class carries flight, pickup, guide, driver,
 * vehicle, meeting and record fields, with no behaviour of its own. Lists, the driver and guide
 * objects, and nullable values stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class Trfarrdpp
    {
        public string FromHotel { get; set; }
        public string Gun { get; set; }
        public string tmp { get; set; }
        public string OperationRemark { get; set; }
        public string BreakPoint { get; set; }
        /// <summary>
        /// Each nested entry has the full field set, so code that walks the tree must recurse and
        /// check each CustomerList for null.
        /// </summary>
        public List<Trfarrdpp> CustomerList { get; set; }
        /// <summary>
        /// SiraNo is a non-nullable Int64 and reads 0 when unset.
        /// </summary>
        public Int64 SiraNo { get; set; }
        public string FirstName { get; set; }
        public string TransferRemark { get; set; }
        public string LastName { get; set; }
        public string Titler { get; set; }
        public Nullable<byte> Age { get; set; }
        public string AcType { get; set; }
        public Nullable<DateTime> CheckinDate { get; set; }
        public Nullable<DateTime> CheckOutDate { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }
        public string Voucher { get; set; }
        public string HotelName { get; set; }
        public string OperatorCode { get; set; }
        public string ToName { get; set; }
        public string FromName { get; set; }
        public string OperationCode { get; set; }
        public Nullable<int> VAdult { get; set; }
        public Nullable<int> VBaby { get; set; }
        public Nullable<int> VChild { get; set; }
        public string GroupCode { get; set; }
        /// <summary>
        /// MeetingTime, InfoDate and InfoTime are strings, while TransferDate, FlightTime,
        /// FlightDate and PickUpTime are nullable DateTime values. Nothing here converts between
        /// the two forms.
        /// </summary>
        public string MeetingTime { get; set; }
        public string VehicleRemark { get; set; }
        public string VehicleRemark2 { get; set; }
        /// <summary>
        /// RecordDate, RecordUser, UpdateDate and UpdateUser are plain fields, and this class never
        /// sets or updates them itself.
        /// </summary>
        public Nullable<DateTime> RecordDate { get; set; }
        public string RecordUser { get; set; }
        public Nullable<DateTime> UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TrGuideCode { get; set; }
        public string TrGuideName { get; set; }
        public string MeetingPlaceCode { get; set; }
        public string MpRemark { get; set; }
        public string RouteCode { get; set; }
        public string RouteRemark { get; set; }
        /// <summary>
        /// Two driver code and name pairs sit side by side next to a separate driver object, and
        /// nothing here keeps the strings and the object in agreement.
        /// </summary>
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string DriverCode2 { get; set; }
        public string DriverName2 { get; set; }
        /// <summary>
        /// RecId and GroupCodeId are the only non-nullable ints here and read 0 when unset.
        /// </summary>
        public int RecId { get; set; }
        public Nullable<int> TourVehicleId { get; set; }
        public Nullable<int> LineNummer { get; set; }
        public Nullable<int> ArrivalNummer { get; set; }
        public Nullable<DateTime> TransferDate { get; set; }
        public string ServiceType { get; set; }
        public string DutyCode { get; set; }
        public string FlightCode { get; set; }
        public string RegionCode { get; set; }
        public Nullable<int> ToId { get; set; }
        public string AirPortName { get; set; }
        public Nullable<int> FlightNumberId { get; set; }
        public Nullable<DateTime> FlightTime { get; set; }
        public Nullable<DateTime> FlightDate { get; set; }
        public Nullable<DateTime> PickUpTime { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public string InfoDate { get; set; }
        public string InfoTime { get; set; }
        public string InfoRemark { get; set; }
        public Nullable<int> RegionOrder { get; set; }
        /// <summary>
        /// driver and guide are references to Driver and Guide objects and remain null until
        /// assigned.
        /// </summary>
        public Driver driver { get; set; }
        public Guide guide { get; set; }
        public int GroupCodeId { get; set; }
        public string InfoGuideCode { get; set; }
        public string VehicleGuidePhone { get; set; }
        public string InfoGuideName { get; set; }
        public Nullable<DateTime> MeetingDate { get; set; }
        public string TayHotelName { get; set; }
        public string SubTransfer { get; set; }
        public string PhoneNumber { get; set; }
        public string Plate { get; set; }
        public string VehicleCompany { get; set; }
        public string TabelaNo { get; set; }
        public string HotelAdres { get; set; }
    }
}
