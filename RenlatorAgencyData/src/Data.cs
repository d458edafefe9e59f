using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Holds one TicketBonus for reporting.
    /// </summary>
    public class BonusTicketReport
    {
        private TicketBonus ticketBonus;
        public TicketBonus TicketBonus
        {
            get { return ticketBonus; }
            set { ticketBonus = value; }
        }
    }

    /// <summary>
    /// Flat ticket row for bonus reports. Nearly every field is nullable, so sums and counts must
    /// treat null separately from zero.
    /// </summary>
    public class TicketBonus
    {

        public int RecId { get; set; }
        /// <summary>
        /// OwRecId sits beside RecId as a second id. Its meaning is not shown here.
        /// </summary>
        public int OwRecId { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Adult { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Child { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Baby { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Currency { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public double? TourPrice { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public double? Discount { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public double? NetPrice { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Code1 { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Code2 { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Code3 { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? TicketNo { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public System.DateTime? SalesDate { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Serial { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? ChiefGuide { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Voucher { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? CancelAdult { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? CancelChild { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? CancelBaby { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public System.DateTime? PickUpTime { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Room { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? TransferRegionId { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Free { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public short? TFree { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public double? DiscountPlus { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string HotelName { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string GuideCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string GuideName { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string TourRegionCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string TourRegionName { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public int? Guide { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string ChfGuideCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string ChfGuideName { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public System.DateTime? TourDate { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string TourCode { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string BTourCode1 { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string BTourCode2 { get; set; }
        /// <summary>
        /// Nullable type 
        /// </summary>
        public string TourName { get; set; }
    }
    /// <summary>
    /// A pair of record ids for a tour charge that is in use.
    /// </summary>
    public class TourChargeUsedInfo
    {
        public int RecId { get; set; }
        public int RecId2 { get; set; }
    }
    /// <summary>
    /// Shop report header for each shop and tour date. Amount and Pax are nullable.
    /// </summary>
    public class ShopReportOwner
    {
        public int? ShopId { get; set; }
        public int? TourDateId { get; set; }
        public string ShopName { get; set; }
        public string RegionName { get; set; }
        public string TourName { get; set; }
        public DateTime? TourDate { get; set; }
        public double? Amount { get; set; }
        public int? Pax { get; set; }
        /// <summary>
        /// The misspelled CurencyCode name is kept, because bound columns match it exactly.
        /// </summary>
        public string CurencyCode { get; set; }
    }
    /// <summary>
    /// Product lines of a shop report, linked to the header by ShopId and TourDateId.
    /// </summary>
    public class ShopReportDetail
    {
        public int? ShopId { get; set; }
        public int? TourDateId { get; set; }
        public string ProductName { get; set; }
        public DateTime? TourDate { get; set; }
        public double? PAmount { get; set; }
        public string CurencyCode { get; set; }
    }

    /// <summary>
    /// Customer personal and stay data. BirthDate and Age are both kept and can be null on their
    /// own.
    /// </summary>
    public class RenlatorCustomer
    {
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CountryName { get; set; }
        public DateTime? BirthDate { get; set; }
        public short? Age { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string Sex { get; set; }
        public string TcNo { get; set; }
        public string Address1 { get; set; }
        public string Phone { get; set; }
        public string MobilPhone { get; set; }
        public string Voucher { get; set; }
        public System.DateTime? CheckinDate { get; set; }
        public System.DateTime? CheckOutDate { get; set; }
    }
    /// <summary>
    /// Release period of a room type under a contract. Days is a nullable byte, so it holds 0 to
    /// 255.
    /// </summary>
    public class ReleaseInfo
    {
        public int? ContractId { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RoomTypeId { get; set; }
        public byte? Days { get; set; }
    }
    /// <summary>
    /// Groups several packets under a master packet. PacketsID and Detail are not initialized, so
    /// either can be null.
    /// </summary>
    public class GroupPacket
    {
        public int RecId { get; set; }
        public List<int> PacketsID { get; set; }
        public List<Packet> Detail { get; set; }
        public PriceList PriceInfo { get; set; }
        public int MasterPacketId { get; set; }
        public int GroupPacketId { get; set; }
        public bool Spo { get; set; }
    }
    /// <summary>
    /// Adult, child and baby counts. Each one can be null.
    /// </summary>
    public class AdChBeb
    {
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
    }
}
