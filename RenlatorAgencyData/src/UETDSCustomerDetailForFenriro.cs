/*
 * One flat row that joins a vehicle, its group and one customer with personal, travel and
 * reference fields. Each customer on a vehicle therefore becomes its own row that repeats the
 * vehicle fields. Two country code fields are kept side by side.
 */
using System;

namespace Renlator.Agency.Data
{
    public class UETDSCustomerDetailForFenriro
    {
        public int TVehicleId { get; set; }
        public string VehicleRefNo { get; set; }
        public string GroupRefNo { get; set; }
        public bool DontSend { get; set; }
        public bool Active { get; set; }
        public string Plate { get; set; }
        public DateTime MeetingTime { get; set; }
        /// <summary>
        /// Customer type and sex are text, not enums, so the class accepts any value.
        /// </summary>
        public string CustomerType { get; set; }
        public int CustomerId { get; set; }
        public string Sex { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string IdentityNo { get; set; }
        public string CountryCode { get; set; }
        public string UETDSCountryCode { get; set; }
        public string CustomerRefNo { get; set; }
        public string Telephone { get; set; }
        public string Adress { get; set; }
        public string Remark { get; set; }
        public bool CustomerActive { get; set; }
        /// <summary>
        /// Nullable, so a customer may have no seat.
        /// </summary>
        public int? Seat { get; set; }
        public string RouteRemark { get; set; }
        public string GroupCode { get; set; }
        public string LastUser { get; set; }
        public string DutyCode { get; set; }
        public string Voucher { get; set; }
        public DateTime? RecordDate { get; set; }
        /// <summary>
        /// IsCame is an int, not a bool, so it can hold more values than yes or no.
        /// </summary>
        public int IsCame { get; set; }
        public DateTime? PickUpTime { get; set; }
        public string FlightCode { get; set; }
        public string Hotel { get; set; }
        public string TransferKod { get; set; }
        /// <summary>
        /// Plain int that defaults to 0 when not set.
        /// </summary>
        public int SortingNo { get; set; }
    }
}
