/*
 * Flat tour-program row that combines tour, vehicle and driver, guide, hotel pickup, client,
 * ticket and info fields in one object. Many of its members have the same names and types as
 * members of GuideTours, GuideHotels and GuideClients, which split these fields into tour, hotel
 * and client levels. The class only carries values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class MTourProgram
    {
        public int? OperationId { get; set; }
        public int? Age { get; set; }
        public string ShopTime { get; set; }
        public string ShopName { get; set; }
        /// <summary>
        /// InShop and TicketNo are non-nullable ints that read 0 when unset, while the other ids
        /// and counts here are nullable.
        /// </summary>
        public int InShop { get; set; }
        public int? TscRecId { get; set; }
        public int TicketNo { get; set; }
        public string OperatorName { get; set; }
        public int? TcRecId { get; set; }
        public int? RecId { get; set; }
        public int? TvRecId { get; set; }
        public string DutyCode { get; set; }
        public string TdGuide { get; set; }
        public string GroupCode { get; set; }
        public string TourVehicleRemark { get; set; }
        public string OperationCode { get; set; }
        public string MeetingTime { get; set; }
        public string Plate { get; set; }
        public string VehicleRemark { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string MeetingPlace { get; set; }
        /// <summary>
        /// TourDate, OrderByPickup, InfoDate and MeetingDate are DateTime values, but MeetingTime,
        /// TransferTime and PickUpTime are strings. The time fields therefore carry no date and are
        /// not parsed by this class.
        /// </summary>
        public DateTime? TourDate { get; set; }
        /// <summary>
        /// OrderByPickup is a DateTime kept apart from the string PickUpTime. GuideHotels has a
        /// member of the same name and type.
        /// </summary>
        public DateTime? OrderByPickup { get; set; }
        public string TourName { get; set; }
        public string RegionName { get; set; }
        public string TransferTime { get; set; }
        public string PickUpTime { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Infant { get; set; }
        public string Client { get; set; }
        public string Room { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// InTour is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? InTour { get; set; }
        public string Remark3 { get; set; }
        public string HotelName { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public string TicketRemark { get; set; }
        public string InfoGuide { get; set; }
        public string InfoGuideCode { get; set; }
        public DateTime? InfoDate { get; set; }
        public string TransferRemark { get; set; }
        public DateTime? MeetingDate { get; set; }
        public string FromRegion { get; set; }
        public string ToRegion { get; set; }
        public int? SiraNo { get; set; }
        public string Packets { get; set; }
        public string TicketGuide { get; set; }
        public string TicketGuideCode { get; set; }
        public string InfoRemark { get; set; }
        public string TDGuideCode { get; set; }
        public string TourGuide { get; set; }
        public string TourGuideCode { get; set; }
        public string TabelaNo { get; set; }
        public string TransferType { get; set; }
        public string DriverPhone { get; set; }
    }
}
