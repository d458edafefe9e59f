/*
 * Two flat rows for a customer on a vehicle: UETDSCustomerDetail holds vehicle, group and customer
 * data plus TransferType, and UETDSCustomerDetailForIntegration holds the same fields without
 * TransferType but with PickUpTime, FlightCode, Hotel, TransferKod and Terminal. Neither derives
 * from the other, so a shared field added to one must be added to the other by hand, and copying
 * between them goes property by property.
 */
using System;

namespace Renlator.Agency.Data
{
    public class UETDSCustomerDetail
    {
        public int TVehicleId { get; set; }
        public string TransferType { get; set; }
        public string VehicleRefNo { get; set; }
        public string GroupRefNo { get; set; }
        /// <summary>
        /// DontSend, Active and CustomerActive are three separate flags; nothing here combines
        /// them, so each reader decides how they interact.
        /// </summary>
        public bool DontSend { get; set; }
        public bool Active { get; set; }
        public string Plate { get; set; }
        /// <summary>
        /// MeetingTime is non-nullable, so an unset value reads as DateTime.MinValue, while
        /// BirthDate and RecordDate can be null.
        /// </summary>
        public DateTime MeetingTime { get; set; }
        public string CustomerType { get; set; }
        public int CustomerId { get; set; }
        public string Sex { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string IdentityNo { get; set; }
        /// <summary>
        /// CountryCode and UETDSCountryCode are stored side by side, and nothing here maps one to
        /// the other.
        /// </summary>
        public string CountryCode { get; set; }
        public string UETDSCountryCode { get; set; }
        public string CustomerRefNo { get; set; }
        public string Telephone { get; set; }
        public string Adress { get; set; }
        public string Remark { get; set; }
        public bool CustomerActive { get; set; }
        public int? Seat { get; set; }
        public string RouteRemark { get; set; }
        public string GroupCode { get; set; }
        public string LastUser { get; set; }
        public string DutyCode { get; set; }
        public string Voucher { get; set; }
        public DateTime? RecordDate { get; set; }
        /// <summary>
        /// IsCame is an int rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int IsCame { get; set; }
    }
    public class UETDSCustomerDetailForIntegration
    {
        public int TVehicleId { get; set; }
        public string VehicleRefNo { get; set; }
        public string GroupRefNo { get; set; }
        public bool DontSend { get; set; }
        public bool Active { get; set; }
        public string Plate { get; set; }
        public DateTime MeetingTime { get; set; }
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
        public int? Seat { get; set; }
        public string RouteRemark { get; set; }
        public string GroupCode { get; set; }
        public string LastUser { get; set; }
        public string DutyCode { get; set; }
        public string Voucher { get; set; }
        public DateTime? RecordDate { get; set; }
        public int IsCame { get; set; }
        public DateTime? PickUpTime { get; set; }
        public string FlightCode { get; set; }
        public string Hotel { get; set; }
        public string TransferKod { get; set; }
        public string Terminal { get; set; }
    }
}
