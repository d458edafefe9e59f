/*
 * Holds the header fields for a supplier transfer list. It has guide code and name, transfer type,
 * ResPeriod, operator, tour vehicle id, driver, group code and remark. It also has TabelaNo, duty
 * code, plate, VTabelaNo and service type. All are strings except TourVehicleId.
 */
namespace Renlator.Agency.Data
{
    public class SupplierTransferHeader
    {
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TransferType { get; set; }
        public string ResPeriod { get; set; }
        public string Operator { get; set; }
        public int TourVehicleId { get; set; }
        public string Driver { get; set; }
        public string GroupCode { get; set; }
        public string Remark { get; set; }
        public string TabelaNo { get; set; }
        public string DutyCode { get; set; }
        public string Plate { get; set; }
        public string VTabelaNo { get; set; }
        public string ServiceType { get; set; }
    }
}
