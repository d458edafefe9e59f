/*
 * Defines a three-level guide report. GuideTours holds tour-wide data and a list of GuideHotels,
 * each GuideHotels holds pickup data and a list of GuideClients, and ShopTotalSales holds per-shop
 * amounts by currency. No list is initialized, so each stays null until assigned. No count or
 * total is computed from child entries.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// One shop and currency pair with its amount. The amount is nullable, so it can be null rather
    /// than 0.
    /// </summary>
    public class ShopTotalSales
    {
        public string shop { get; set; }
        public string curr { get; set; }
        public double? amount { get; set; }

    }

    public class GuideTours
    {
        /// <summary>
        /// ShopTotalSalesList and GuideHotelsList have no initializers, so code that walks a
        /// GuideTours must check them for null.
        /// </summary>
        public List<ShopTotalSales> ShopTotalSalesList { get; set; }
        /// <summary>
        /// Adult, Child, Infant and Pax are stored as given. Pax is neither derived from the other
        /// three nor summed from GuideHotelsList.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Infant { get; set; }
        public string TDGuide { get; set; }
        public string RegionName { get; set; }
        public DateTime? TourDate { get; set; }
        public string TourName { get; set; }
        public List<GuideHotels> GuideHotelsList { get; set; }
        public string MeetingTime { get; set; }
        public string MeetingPlace { get; set; }
        public string OperationCode { get; set; }
        public string Plate { get; set; }
        public string DutyCode { get; set; }
        public string GroupCode { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string TourVehicleRemark { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public int? RecId { get; set; }
        public int? Pax { get; set; }
        public DateTime? MeetingDate { get; set; }
        public string FromRegion { get; set; }
        public string ToRegion { get; set; }
        public string TDGuideCode { get; set; }
        public string TourGuide { get; set; }
        public string TourGuideCode { get; set; }
        public string TabelaNo { get; set; }
        public string TransferType { get; set; }
        public string DriverPhone { get; set; }
    }
    public class GuideHotels
    {
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Infant { get; set; }
        public string HotelName { get; set; }
        public string TransferTime { get; set; }
        public string PickUpTime { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public DateTime? OrderByPickup { get; set; }
        /// <summary>
        /// Holds the GuideClients entries under this hotel. It is null until set, and the hotel's
        /// Adult, Child, Infant and Pax are not recounted from it.
        /// </summary>
        public List<GuideClients> GuideClientsList { get; set; }
        public int? TvRecId { get; set; }
        public int? Pax { get; set; }
        public string HotelRegion { get; set; }
        public int? SiraNo { get; set; }
    }
    public class GuideClients
    {
        /// <summary>
        /// These three are public fields, not properties. Code that reflects over properties only,
        /// such as System.Text.Json with default options, skips them. TicketNo is a non-nullable
        /// int and reads 0 when unset.
        /// </summary>
        public string OperatorName;
        public string Room;
        public int TicketNo;

        public int? Age { get; set; }
        public string Client { get; set; }
        public bool? InTour { get; set; }
        public int? RecId { get; set; }
        public string Remark3 { get; set; }
        public string TicketRemark { get; set; }
        public string Voucher { get; set; }
        public int? OperationId { get; set; }
        public string TicketGuide { get; set; }
        public string InfoGuide { get; set; }
        public string InfoGuideCode { get; set; }
        public DateTime? InfoDate { get; set; }
        public string TransferRemark { get; set; }
        public string TourName { get; set; }
        public string FromRegion { get; set; }
        public string ToRegion { get; set; }
        public string Packets { get; set; }
        public string TicketGuideCode { get; set; }
        public string InfoRemark { get; set; }
    }
}
