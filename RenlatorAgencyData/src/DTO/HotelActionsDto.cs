/*
 * Holds one discount or action row for a hotel: its codes, several optional From/To date ranges,
 * contract and packet numbers, and audit fields. Most switches are int or int? instead of bool or
 * enum, so callers compare raw numbers.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
    public class HotelActionsDto
    {
        public int RecId { get; set; }

        public string HotelName { get; set; }

        /// <summary>
        /// Here a Guid?, whereas DiscountFilterDto keeps Renlator360CompanyId as a string, so
        /// matching the two needs a conversion.
        /// </summary>
        public Guid? Renlator360CompanyId { get; set; }

        public int ContrackId { get; set; }

        public int DiscountType { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public DateTime? DiscountDate { get; set; }

        /// <summary>
        /// SalesFrom/SalesTo, BookingFrom/BookingTo and StayFrom/StayTo are independent nullable
        /// values; nothing here requires From to be at or before To, or both ends to be set.
        /// </summary>
        public DateTime? SalesFrom { get; set; }

        public DateTime? SalesTo { get; set; }

        public DateTime? BookingFrom { get; set; }

        public DateTime? BookingTo { get; set; }

        public int ContractDisc { get; set; }

        public DateTime? StayFrom { get; set; }

        public DateTime? StayTo { get; set; }

        public int GeneralPacket { get; set; }

        public DateTime? RecordDate { get; set; }

        public string RecordUser { get; set; }

        public string Remark { get; set; }

        public int? ProcessType { get; set; }

        /// <summary>
        /// Plain int, not AgencyStatusType, so any integer can be stored.
        /// </summary>
        public int Active { get; set; }

        public int? CompanyRecId { get; set; }

        public string DepartCode { get; set; }

        public string RevenueGroupCode { get; set; }

        public int? Exclude { get; set; }

        public int? DiscountFolio { get; set; }

        public int? IsDefault { get; set; }
    }
}
