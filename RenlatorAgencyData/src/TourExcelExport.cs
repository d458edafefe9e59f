/*
 * Holds one row of tour data entirely as strings and nullable ints: guide, driver, date, region,
 * pickup time, hotel, operator, guest counts, RecId, customers, room, tour, plate and three codes.
 */
namespace Renlator.Agency.Data
{
    public class TourExcelExport
    {
        public string TourGuideName { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// Tarih and PickupTime are strings, so their format depends on whoever fills them and
        /// isn't checked here.
        /// </summary>
        public string Tarih { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string PickupTime { get; set; }
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public int? RecId { get; set; }
        public string Customers { get; set; }
        public string Room { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string GuideName { get; set; }
        public string Plate { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
    }
}
