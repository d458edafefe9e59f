/*
 * Holds one transfer row: group, operation, duty and form group codes, pickup time and date as
 * strings, operator, hotel, flight, airport, region and from/to codes, guest counts and two
 * ordering numbers.
 */
namespace Renlator.Agency.Data
{
    public class TransferBook
    {
        public string Privat { get; set; }
        public string GroupCode { get; set; }
        public string OperationCode { get; set; }
        public string DutyCode { get; set; }
        /// <summary>
        /// PickUpTime, Tarih and FlishtTime are strings, so no time or date format is enforced
        /// here.
        /// </summary>
        public string PickUpTime { get; set; }
        public string Tarih { get; set; }
        public string Tipi { get; set; }
        public string FormGroupCode { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Guest counts and the two Nummer fields are nullable ints, so null means unset and stays
        /// distinct from 0.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public string FlightCode { get; set; }
        public string AirPortName { get; set; }
        public string RegionCode { get; set; }
        public string SubCode { get; set; }
        public string SubRemark { get; set; }
        public string FromCode { get; set; }
        public string ToCode { get; set; }
        public string FlishtTime { get; set; }
        public string IsyeriCode { get; set; }
        public string IsyeriName { get; set; }
        public string TrType { get; set; }
        public int? LineNummer { get; set; }
        public int? ArrivalNummer { get; set; }
    }
}
