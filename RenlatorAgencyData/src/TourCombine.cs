/*
 * Wide row that joins a tour date with its meeting place, operator, transfer region, vehicle and
 * two drivers, hotel, guides, pax counts and remarks in one flat object. The class has no
 * behaviour: every value is set and read by the code that uses it.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TourCombine
    {
        public string TicketMettingPlace { get; set; }
        public string TdGuideCode { get; set; }
        public string TdGuideName { get; set; }
        public string TrfRegionName { get; set; }
        public string TrfRegionCode { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public DateTime? TourDate { get; set; }
        public int? LineNummer { get; set; }
        public int? ArrivalNummer { get; set; }
        public string OperationCode { get; set; }
        public string DutyCode { get; set; }
        public string GroupCode { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Adult, Child and Baby sit beside TAdult, TChild and TBaby, and the class relates neither
        /// set to the other.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// A second driver is held in DriverCode2 and DriverName2, separate from DriverCode and
        /// DriverName.
        /// </summary>
        public string DriverCode2 { get; set; }
        public string DriverName2 { get; set; }
        public string Plate { get; set; }
        public string VehCode { get; set; }
        public int? TAdult { get; set; }
        public int? TChild { get; set; }
        public int? TBaby { get; set; }
        public int? TicketNo { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TGuideCode { get; set; }
        public string TGuideName { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public string MpRemark { get; set; }
        /// <summary>
        /// TransferTime is a nullable DateTime here. The same-named members of MTicketReport,
        /// MTourProgram and GuideHotels are strings.
        /// </summary>
        public DateTime? TransferTime { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string Customers { get; set; }
        public string Remark2 { get; set; }
        public string Room { get; set; }
        public string TourTicketRemark { get; set; }
        public string TurRemark { get; set; }
        public string TicketRemark { get; set; }
        /// <summary>
        /// RegionOrder is a nullable int. Under the default comparer for int?, which LINQ OrderBy
        /// uses, a null value sorts before any number.
        /// </summary>
        public int? RegionOrder { get; set; }
        public string TayHotelName { get; set; }
    }
}
