/*
 * ArrivalInhouseCustomer is one guest row with operator, voucher, hotel, stay, transfer and remark
 * fields. ArrivalInhouseCustomerRequest is the matching query: check-in and check-out date ranges,
 * hotel, operator and sub-region ids, and begin/end bounds for three child counts and for nights.
 * Both only hold values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ArrivalInhouseCustomer
    {
        public string RType { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string Voucher { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Age is a nullable byte, holding 0 to 255 or no value, and BirthDate is stored separately
        /// with nothing here keeping the two in step.
        /// </summary>
        public byte? Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        /// <summary>
        /// Night is stored as given, not worked out from the nullable CheckinDate and CheckOutDate.
        /// </summary>
        public int Night { get; set; }
        public string TrType { get; set; }
        public string TransferRemark { get; set; }
        public string TvRemark { get; set; }
        public int Adult { get; set; }
        public int Child1 { get; set; }
        public int Child2 { get; set; }
        public int Child3 { get; set; }
        public int Mr { get; set; }
        public int Mrs { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public string TransferRegion { get; set; }
        public DateTime? TransferDate { get; set; }
        public string AirportRemark { get; set; }
        public string VoucherRemark { get; set; }
        public int Order { get; set; }
    }

    public class ArrivalInhouseCustomerRequest
    {
        public DateTime CheckinBegin { get; set; }
        public DateTime CheckinEnd { get; set; }
        public DateTime CheckOutBegin { get; set; }
        public DateTime CheckOutEnd { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGroupId { get; set; }
        /// <summary>
        /// Each Begin/End bound is a plain int, so an unset bound reads as 0.
        /// </summary>
        public int Child1Begin { get; set; }
        public int Child1End { get; set; }
        public int Child2Begin { get; set; }
        public int Child2End { get; set; }
        public int Child3Begin { get; set; }
        public int Child3End { get; set; }
        public int NightBegin { get; set; }
        public int NightEnd { get; set; }
        public int SubRegionId { get; set; }
    }
}
